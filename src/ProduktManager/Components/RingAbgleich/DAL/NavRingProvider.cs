/*
 * Reads all ring articles from the Navision item table over ODBC and returns them keyed by article
 * number. It reports progress to the calling BackgroundWorker as it goes. A COUNT query runs
 * first, so progress can be given as a percentage of the rows the second query returns. Any
 * failure is logged and rethrown as an ApplicationException that wraps the original.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Odbc;
using System.Reflection;
using System.Threading;
using obverel.brilator.ProduktManager.Components.RingAbgleich.BO;
using obverel.brilator.ProduktManager.Components.RingAbgleich.Settings;
using log4net;

namespace obverel.brilator.ProduktManager.Components.RingAbgleich.DAL
{
    class NavRingProvider
    {
        static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Methoden
        internal static Dictionary<string, NavisionRing> GetData(BackgroundWorker bw, NavisionSettings settings)
        {
            try
            {
                using (OdbcConnection con = new OdbcConnection())
                {
                    con.ConnectionString = settings.ODBCConnection.ConnectionString;
                    con.Open();

                    // Alle Ringe abfragen
                    // Wir suchen nach "RINGE" in der Prod-Postig, weil es verschiedene Schreibweisem gibt
                    // Xp-Xs-X-9xx-RINGE / Xp-Xs-X-9xx-Ringe
                    string sqlWhere = "[Gen_ Prod_ Posting Group] LIKE '% RINGE'";
                    // Closing brackets in the table name are doubled, so the name stays inside the
                    // [ ] quoting of the SQL text. A null name becomes empty.
                    string tableName = (settings.TableItem.Name ?? "").Replace("]", "]]");

                    // Anzahl Artikel
                    string sql = string.Format("SELECT COUNT(*) FROM [{0}] WHERE {1}", tableName, sqlWhere);
                    _log.DebugFormat("Anzahl Ringe SQL: {0}", sql);
                    OdbcCommand cmd = new OdbcCommand(sql, con);
                    // The count is used only as the base for the progress percentage.
                    int anzRows = (int)cmd.ExecuteScalar();

                    // Ringe
                    sql = string.Format("SELECT No_, DIN, Diameter, [Height 1], [Special Material] FROM [{0}] WHERE {1}", tableName, sqlWhere);
                    _log.DebugFormat("Ringe SQL: {0}", sql);
                    cmd = new OdbcCommand(sql, con);
                    OdbcDataReader rdr = cmd.ExecuteReader();

                    // Prepare Report-Progress
                    Dictionary<string, NavisionRing> dictRinge = new Dictionary<string, NavisionRing>();
                    // Progress is reported in steps of 5. percentUp is the next step to report.
                    int percentUp = 5;
                    int anzRead = 0;

                    // Read data
                    while (rdr.Read())
                    {
                        anzRead++;

                        // A row whose fields fail to convert, or whose article number is already
                        // in the dictionary, is left out and reading goes on. The row still counts
                        // toward progress.
                        try
                        {
                            NavisionRing r = new NavisionRing();
                            r.ArtikelNr = (string)rdr["No_"];
                            r.DIN = (string)rdr["DIN"];
                            r.Hoehe = (decimal)rdr["Height 1"];
                            object oSondermaterial = rdr["Special Material"];
                            if (oSondermaterial == null)
                            {
                                // SQL-ODBC kann Wahr / Falsch nicht richtig übermitteln
                                // Im SQL Feld ist es vom Typ Boolean, sodass der ODBC-Adapter immer 0 übergibt
                                r.Sondermaterial = false;
                            }
                            else
                            {
                                byte bSondermaterial = (byte)oSondermaterial;
                                // Any nonzero byte counts as special material.
                                r.Sondermaterial = (bSondermaterial == 0 ? false : true);
                            }
                            // The height text always has two decimals, for example 12.5 becomes
                            // "12.50".
                            r.HoeheText = r.Hoehe.ToString("0.00");
                            dictRinge.Add(r.ArtikelNr, r);
                        }
                        catch (Exception ex)
                        {
                            string s = ex.Message;
                        }
                        // Report Progress
                        decimal p = (decimal)anzRead / (decimal)anzRows * 100;
                        if (p >= percentUp)
                        {
                            bw.ReportProgress(percentUp);
                            percentUp += 5;
                        }
                    }
                    rdr.Close();

                    // 100% anzeigen
                    bw.ReportProgress(100);
                    // Reports 100 and then blocks the worker thread for one second before it
                    // returns the result.
                    Thread.Sleep(1000);

                    return dictRinge;
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                throw new ApplicationException("Fehler beim Laden der Navision-Ringe: " + ex.Message, ex);
            }
        }

        #endregion
    }
}
