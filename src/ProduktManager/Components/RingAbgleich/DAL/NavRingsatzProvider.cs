/*
 * Loads ring sets from a Navision item table over ODBC on behalf of a BackgroundWorker. It first
 * counts the matching items, then reads them and turns each one with a non-empty NE item number
 * into a NavisionRingsatz, reporting progress in steps of five percent. The connection string and
 * table name come from NavisionSettings. Any failure is logged and rethrown as an
 * ApplicationException that keeps the original as its inner exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Odbc;
using log4net;
using obverel.brilator.ProduktManager.Components.RingAbgleich.BO;
using obverel.brilator.ProduktManager.Components.RingAbgleich.Settings;
using System.Threading;
using System.Reflection;

namespace obverel.brilator.ProduktManager.Components.RingAbgleich.DAL
{
    internal class NavRingsatzProvider
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        internal static List<NavisionRingsatz> GetData(BackgroundWorker bw, NavisionSettings settings)
        {
            try
            {
                using (OdbcConnection conn = new OdbcConnection())
                {
                    conn.ConnectionString = settings.ODBCConnection.ConnectionString;
                    conn.Open();
                    // The same filter feeds both the count and the select, so the percentages are
                    // measured against the same set of items.
                    string filter = string.Format("[Gen_ Prod_ Posting Group] = 'RINGSÄTZE' AND [Catalogue Item] = 1");

                    string sql = string.Format("SELECT COUNT(*) FROM [{0}] WHERE {1}",
                        settings.TableItem.Name, filter);
                    
                    _log.DebugFormat("Anzahl Ringsätze SQL: {0}", sql);

                    OdbcCommand ocmdCountRingsatz = new OdbcCommand(sql, conn);
                    int ringsatzCnt = (int)ocmdCountRingsatz.ExecuteScalar();

                    sql = string.Format(
                        "SELECT No_, [NE Item No_], Diameter, [Height 1], [Height 2], [Height 3], [Height 4], [Height 5] FROM [{0}] WHERE {1}",
                        settings.TableItem.Name,
                        filter);

                    _log.DebugFormat("Ringsätze laden SQL: {0}", sql);

                    OdbcCommand odbcCommand = new OdbcCommand(sql, conn);

                    OdbcDataReader odbcReader = odbcCommand.ExecuteReader();

                    List<NavisionRingsatz> ringsaetze = new List<NavisionRingsatz>();
                    // Next progress threshold to report, rising in steps of 5.
                    int percent = 5;
                    while (odbcReader.Read())
                    {
                        // Rows whose NE Item No_ is null, DBNull or empty are skipped.
                        if (odbcReader["NE Item No_"] != null && odbcReader["NE Item No_"] != DBNull.Value)
                        {
                            string s = (string) odbcReader["NE Item No_"];
                            if (s != "")
                            {
                                NavisionRingsatz rs = ToNavisionRingsatz(odbcReader);
                                ringsaetze.Add(rs);
                            }
                        }
                        // Progress is accepted rows divided by all counted rows, and at most one
                        // step is reported per row. For example, with 10 rows the first accepted
                        // row gives 10, which reports 5 and moves the threshold to 10, so reports
                        // can lag behind.
                        decimal prozent = ((decimal)ringsaetze.Count / ringsatzCnt) * 100;
                        if (prozent >= percent)
                        {
                            bw.ReportProgress(percent);
                            percent += 5;
                        }
                    }
                    odbcReader.Close();
                    // 100 is reported once reading ends, even if skipped rows kept the loop below
                    // that.
                    bw.ReportProgress(100);
                    Thread.Sleep(1000);

                    return ringsaetze;
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                throw new ApplicationException("Fehler beim Laden der Navision-Ringsätze: " + ex.Message, ex);
            }
        }

        private static NavisionRingsatz ToNavisionRingsatz(OdbcDataReader reader)
        {
            return new NavisionRingsatz()
            {
                PKRingsatz = reader["No_"].ToString(),
                ArtikelNr = reader["No_"].ToString(),
                NENr = reader["NE Item No_"].ToString(),
                Bohrung = (decimal)reader["Diameter"],
                HoeheInfo = { (decimal)reader["Height 1"], (decimal)reader["Height 2"], (decimal)reader["Height 3"], (decimal)reader["Height 4"], (decimal)reader["Height 5"] }

            };
        }
    }
}
