/*
 * Reads and writes the customer-version marker table. CreateKundenVersion writes a row into
 * another database file by reusing the current connection string with its Data Source swapped out.
 * The other members read from the current database, where any row in the table marks it as a
 * customer version.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Security.Principal;
using obverel.brilator.ProduktManager.DAL.DSRingeTableAdapters;

namespace obverel.brilator.RingManager.DAL
{
    static class KundenVersionProvider
    {
        internal static void CreateKundenVersion(string mdbFile, ProduktManager.DAL.DSRinge.DBVersionXRow curVersion)
        {
            // The target file takes every other connection setting, such as the provider, from the
            // current connection; only the data source differs.
            var connstr = ProduktManager.DAL.TableAdapterManager2.Connection.ConnectionString;
            connstr = ReplaceDataSource(connstr, mdbFile);

            using (OleDbConnection conn = new OleDbConnection(connstr))
            {
                conn.Open();

                var ta = new KundenVersionXTableAdapter();

                ta.Connection = conn;

                // Records the given version's number and name, together with the current time and
                // the Windows account running the program.
                ta.Insert(curVersion.VersionNr, curVersion.VersionsName, DateTime.Now,
                    WindowsIdentity.GetCurrent().Name);
                                                                    
            }
            
        }

        public static bool IsKundenVersion
        {
            get
            {
                using (KundenVersionXTableAdapter ta = ProduktManager.DAL.TableAdapterManager2.KundenVersionXTableAdapter)
                {
                    int? count = ta.GetDSCount();
                    // A null count compares as false with 0, so no rows and no result both give
                    // false.
                    return (count > 0 && count.HasValue);
                }

            }
        }

        internal static string GetCurVersion()
        {
            using (KundenVersionXTableAdapter ta = ProduktManager.DAL.TableAdapterManager2.KundenVersionXTableAdapter)
            {
                // Only the first row is read, so the table must hold at least one row;
                // IsKundenVersion can check that first. GetCurVersionCreatedAt relies on the same
                // rule.
                var rows = ta.GetData();
                return rows[0].VersionsName;
            }
        }

        internal static DateTime GetCurVersionCreatedAt()
        {
            using (KundenVersionXTableAdapter ta = ProduktManager.DAL.TableAdapterManager2.KundenVersionXTableAdapter)
            {
                var rows = ta.GetData();
                return rows[0].ErzeugtAm;
            }
        }

        /// <summary>
        /// Ersetzt den Wert von "Data Source" mit einem neuen Wert
        /// </summary>
        internal static string ReplaceDataSource(string connStr, string newMdb)
        {
            // Example: "Provider=P;Data Source=old.mdb;Mode=M" with "new.mdb" keeps everything up
            // to "Data Source=", replaces old.mdb and keeps ";Mode=M". Without a following ";",
            // everything after "Data Source=" is replaced. The key is matched ignoring case.
            var idxStart = connStr.IndexOf("Data Source=", StringComparison.CurrentCultureIgnoreCase);
            idxStart += "Data Source=".Length;
            var idxEnd = connStr.IndexOf(";", idxStart, StringComparison.CurrentCultureIgnoreCase);

            // Bis einschliesslich der "Data Source="-Hinweistext
            if (idxEnd == -1)
            {
                string ret;
                // bis zum Ende
                ret = connStr.Substring(0, idxStart);
                ret += newMdb;
                return ret;
            }
            else // in der Mitte
            {
                var str1 = connStr.Substring(0, idxStart);
                var str2 = connStr.Substring(idxEnd, connStr.Length - idxEnd);

                return str1 + newMdb + str2;
            }
        }
    }
}
