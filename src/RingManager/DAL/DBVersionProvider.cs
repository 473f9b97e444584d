/*
 * Handles the database file path and the version table of the ring database. The version rows are
 * read through GetOrderedData. The current version is row 0 and the last version is row 1, so
 * those two calls need at least one and two rows. CreateNewArbeitsVersion stores the current
 * version under a name and adds the next working version in one transaction. CreateDB copies a
 * database file to a new path.
 */
using System;
using System.Data.OleDb;
using System.Diagnostics;
using System.Data.Sql;
using System.Collections.Generic;
using System.Windows.Forms;
using obverel.brilator.ProduktManager.DAL.DSRingeTableAdapters;
using obverel.brilator.ProduktManager.DAL;
using log4net;
using System.Reflection;

namespace obverel.brilator.RingManager.DAL
{
    static internal class DBVersionProvider
    {
        static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Replaces the |DataDirectory| placeholder with the application's start folder and
        /// otherwise returns the data source unchanged.
        /// </summary>
        static internal string GetDBFileName(string dataSource)
        {
            string s = dataSource;
            if (s.IndexOf("|DataDirectory|", StringComparison.CurrentCultureIgnoreCase) >= 0)
            {
                s = s.Replace("|DataDirectory|", Application.StartupPath);
            }

            return s;
        }

        [Obsolete]
        static internal string GetDBFileName()
        {
            // Works like the overload above, but takes the data source from the shared
            // TableAdapterManager2 connection.
            string s = TableAdapterManager2.Connection.DataSource;
            if (s.IndexOf("|DataDirectory|", StringComparison.CurrentCultureIgnoreCase) >= 0)
            {
                s = s.Replace("|DataDirectory|", Application.StartupPath);
            }

            return s;
        }

        static internal DSRinge.DBVersionXDataTable GetAllData()
        {
            using (DBVersionXTableAdapter ta = TableAdapterManager2.DBVersionXTableAdapter)
            {
                DSRinge.DBVersionXDataTable dt = ta.GetOrderedData();

                return dt;
            }
        }

        static internal DSRinge.DBVersionXRow GetCurrentVersion()
        {
            using (DBVersionXTableAdapter ta = TableAdapterManager2.DBVersionXTableAdapter)
            {
                DSRinge.DBVersionXDataTable dt = ta.GetOrderedData();

                return (DSRinge.DBVersionXRow)dt.Rows[0];
            }
        }

        static internal DSRinge.DBVersionXRow GetLastVersion()
        {
            using (DBVersionXTableAdapter ta = TableAdapterManager2.DBVersionXTableAdapter)
            {
                DSRinge.DBVersionXDataTable dt = ta.GetOrderedData();

                return (DSRinge.DBVersionXRow)dt.Rows[1];
            }
        }

        /// <summary>
        /// Aktuelle DB als Bestellversion sichern, neue Arbeitsversion anlegen
        /// </summary>
        /// <param name="arbeitsName">Benutzername</param>
        /// <param name="versionsName">Name (inkl. Code)</param>
        static internal void CreateNewArbeitsVersion(string arbeitsName, string versionsName)
        {
            try
            {
                using (DBVersionXTableAdapter ta = TableAdapterManager2.DBVersionXTableAdapter)
                {
                    // The current version is read before the transaction starts, so its PK and
                    // VersionNr come from the state before these changes.
                    DSRinge.DBVersionXRow row = GetCurrentVersion();
                    using (OleDbTransaction tran = ta.Connection.BeginTransaction())
                    {
                        TableAdapterHelper2.SetTransaction2(ta, tran);

                        // Aktuelle Version als Bestellversion sichern
                        ta.UpdateVersionByPK(versionsName, DateTime.Now, System.Security.Principal.WindowsIdentity.GetCurrent().Name, row.PK);

                        // Neue Arbeitsversion anlegen
                        int nextVersionNr = row.VersionNr + 1;
                        // The new working version gets the next number. For example, current
                        // version 12 gives 13.
                        ta.InsertArbeitsVersion(nextVersionNr, arbeitsName);

                        // If either command fails, Commit is not reached, and disposing the
                        // transaction rolls both changes back.
                        tran.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                // The exception is logged here and then rethrown unchanged to the caller.
                throw;
            }
        }

        static internal void CreateDB(string sourceFileName, string targetFileName)
        {
            try
            {
                _log.Debug("Datenbank kopieren gestartet");
                _log.DebugFormat("Quelle: {0}", sourceFileName);
                _log.DebugFormat("Ziel: {0}", targetFileName);

                System.IO.FileInfo fi = new System.IO.FileInfo(sourceFileName);
                // CopyTo without the overwrite flag throws when the target file already exists.
                // The exception is logged and rethrown.
                fi.CopyTo(targetFileName);

                _log.Debug("DB-Datei kopiert");
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                throw;
            }
        }
    }
}
