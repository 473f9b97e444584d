/*
 * Reads production BOM lines from Navision over ODBC and groups each line's ring number and line
 * number under its ring set number. A COUNT query runs first so that the second, streaming query
 * can report percentage progress to the calling BackgroundWorker as it reads.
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
    class NavRingsatzRingProvider
    {
        static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Methoden
        /// <summary>
        /// Loads the production BOM lines, grouped by the ring set's ArtikelNr. Progress is
        /// reported through bw in 5 % steps and 100 at the end; any failure is logged and rethrown
        /// wrapped in an ApplicationException.
        /// </summary>
        internal static Dictionary<string, List<NavRingsatzRingData>> GetData(BackgroundWorker bw, NavisionSettings settings)
        {
            try
            {
                using (OdbcConnection con = new OdbcConnection())
                {
                    con.ConnectionString = settings.ODBCConnection.ConnectionString;
                    con.Open();

                    // A null table name becomes empty. Any ] is doubled so the name cannot close
                    // the [ ] quoting early.
                    string tableName = (settings.TableProdBOMLine.Name ?? "").Replace("]", "]]");

                    // Anzahl Stücklistenzeilen
                    string sql = string.Format("SELECT COUNT(*) FROM [{0}]", tableName);
                    _log.DebugFormat("Anzahl Ringsatz <-> Ringe SQL: {0}", sql);
                    OdbcCommand cmd = new OdbcCommand(sql, con);
                    // The count is used only as the divisor for progress. With no rows the loop
                    // never runs, so the division is never reached.
                    int anzRows = Convert.ToInt32(cmd.ExecuteScalar());

                    // Stücklistenzeilen
                    sql = string.Format("SELECT [Production BOM No_], No_, [Line No_] FROM [{0}]", tableName);
                    _log.DebugFormat("Ringsatz <-> Ringe SQL: {0}", sql);
                    cmd = new OdbcCommand(sql, con);
                    OdbcDataReader rdr = cmd.ExecuteReader();

                    Dictionary<string, List<NavRingsatzRingData>> dict = new Dictionary<string, List<NavRingsatzRingData>>();
                    int percentUp = 5;
                    int anzRead = 0;

                    while (rdr.Read())
                    {
                        anzRead++;

                        string artikelNr = rdr["Production BOM No_"].ToString();
                        object oLineNo = rdr["Line No_"];
                        NavRingsatzRingData data = new NavRingsatzRingData();
                        data.PKRing = rdr["No_"].ToString();
                        // A database null line number becomes null rather than failing in Convert.
                        data.LineNo = (oLineNo == null || oLineNo == DBNull.Value) ? (int?)null : Convert.ToInt32(oLineNo);

                        List<NavRingsatzRingData> dataList;
                        // The first row for an ArtikelNr creates its list. Later rows append to
                        // it, keeping the reader's order.
                        if (!dict.TryGetValue(artikelNr, out dataList))
                        {
                            dataList = new List<NavRingsatzRingData>();
                            dict.Add(artikelNr, dataList);
                        }
                        dataList.Add(data);

                        // Report Progress
                        decimal p = (decimal)anzRead / (decimal)anzRows * 100;
                        // At most one 5 % step is reported per row. With 40 rows, row 2 gives
                        // exactly 5 % and reports 5, and row 4 reports 10. With 4 rows, row 1
                        // gives 25 % but reports only 5, so steps lag behind on small tables.
                        if (p >= percentUp)
                        {
                            bw.ReportProgress(percentUp);
                            percentUp += 5;
                        }
                    }
                    rdr.Close();

                    // 100% anzeigen
                    bw.ReportProgress(100);
                    // The worker waits one second after reporting 100 before returning the result.
                    Thread.Sleep(1000);

                    return dict;
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                throw new ApplicationException("Fehler beim Laden der Navision-Stücklisten: " + ex.Message, ex);
            }
        }

        #endregion
    }
}
