/*
 * Static access to KOZylinder rows through the KOZylinderTableAdapter from TableAdapterManager2.
 * Read methods return a list, the typed table, a single row or null. Update and Create each open
 * their own transaction on the adapter's connection and copy the row's fields into query
 * parameters. Optional columns that are DBNull become null decimals. Both methods commit on
 * success, and on failure they log and rethrow. CanDelete asks KOKolbenZylinderProvider whether
 * the cylinder is referenced, while Delete itself removes the row without that check.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters;
using System.Windows.Forms;

namespace obverel.brilator.ProduktManager.Components.Kolben.DAL
{
    static class KOZylinderProvider
    {
        /// <summary>
        /// Public limit of 50, not referenced anywhere inside this class.
        /// </summary>
        public const int NENrMaxChars = 50;
        /// <summary>
        /// Logger named after the declaring type, found via reflection. Update and Create use it to
        /// record exceptions before rethrowing.
        /// </summary>
        static readonly log4net.ILog _log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        internal static List<DSKolben.KOZylinderRow> GetAllData() {
            using (var tableAdapter = TableAdapterManager2.KOZylinderTableAdapter) {
                var data = tableAdapter.GetData();
                var result = new List<DSKolben.KOZylinderRow>();
                // Rows enumerates as object, so each row is cast to the typed row. An empty table
                // gives an empty list.
                foreach (var item in data.Rows) {
                    result.Add((DSKolben.KOZylinderRow)item);
                }
                return result;
            }
        }

        internal static DSKolben.KOZylinderDataTable GetAllDataAsTable() {
            using (var tableAdapter = TableAdapterManager2.KOZylinderTableAdapter) {
                var data = tableAdapter.GetData();
                return data;
            }
        }

        /// <summary>
        /// Returns the first row of the key lookup, or null when no row has that key, so callers
        /// must handle null.
        /// </summary>
        internal static DSKolben.KOZylinderRow GetZylinder(int pkZylinder) {
            using (var tableAdapter = TableAdapterManager2.KOZylinderTableAdapter) {
                var data = tableAdapter.GetDataByPK(pkZylinder);
                if (data.Rows.Count == 0) {
                    return null;
                }
                return (DSKolben.KOZylinderRow)data.Rows[0];
            }
        }

        internal static DSKolben.KOZylinderRow NewZylinderRow() {
            var data = new DSKolben.KOZylinderDataTable();
            return data.NewKOZylinderRow();
        }

        /// <summary>
        /// True when at least one stored row has this number. An empty result gives false.
        /// </summary>
        internal static bool IsUsed(string neNR) {
            using (var tableAdapter = TableAdapterManager2.KOZylinderTableAdapter) {
                var data = tableAdapter.GetDataByNENr(neNR);
                return data.Count > 0;
            }
        }

        internal static void Update(DSKolben.KOZylinderRow zylinderRow) {
            try {
                using (var tableAdapter = TableAdapterManager2.KOZylinderTableAdapter) {
                    // OleDbConnection.BeginTransaction needs an open connection, so this relies on
                    // the adapter's connection already being open.
                    using (var transaction = tableAdapter.Connection.BeginTransaction()) {
                        // Every query command of the adapter gets the transaction, so UpdateByPK
                        // runs inside it.
                        TableAdapterHelper2.SetTransaction2(tableAdapter, transaction);
                        var pkZylinder = zylinderRow.PK;
                        var nenr = zylinderRow.ZylinderNr;
                        var typ = zylinderRow.Typ;
                        var bohrung = zylinderRow.Bohrung;
                        var gesamtlg = zylinderRow.Gesamtlaenge;
                        // Each optional value is read only after its Is...Null check, because
                        // typed-row accessors throw on DBNull. If BundDurchmesser is DBNull,
                        // bundDurchm stays null and is written as a database null.
                        decimal? bundDurchm = null; if(!zylinderRow.IsBundDurchmesserNull()) bundDurchm = zylinderRow.BundDurchmesser;
                        decimal? bundHoehe = null; if(!zylinderRow.IsBundhoeheNull()) bundHoehe = zylinderRow.Bundhoehe;
                        decimal? einpassDurch = null; if(!zylinderRow.IsEinpassDurchmesserNull()) einpassDurch = zylinderRow.EinpassDurchmesser;
                        decimal? feuerSchutz = null; if(!zylinderRow.IsFeuerschutzrandNull()) feuerSchutz = zylinderRow.Feuerschutzrand;
                        // The argument order follows the query's parameters: einpassDurch comes
                        // before bundDurchm, and the key comes last. Swapping any two would write
                        // values into the wrong columns.
                        tableAdapter.UpdateByPK(nenr, typ, bohrung, einpassDurch, bundDurchm, gesamtlg, bundHoehe, feuerSchutz, pkZylinder);
                        // If an exception skips Commit, disposing the transaction rolls back the
                        // uncommitted work.
                        transaction.Commit();
                    }
                }
            } catch (Exception exc) {
                _log.Error(exc);
                // A bare throw rethrows after logging and keeps the original stack trace.
                throw;
            }
        }

        internal static void Create(DSKolben.KOZylinderRow zylinderRow) {
            try {
                using (var tableAdapter = TableAdapterManager2.KOZylinderTableAdapter) {
                    using (var transaction = tableAdapter.Connection.BeginTransaction()) {
                        TableAdapterHelper2.SetTransaction2(tableAdapter, transaction);
                        var nenr = zylinderRow.ZylinderNr;
                        var typ = zylinderRow.Typ;
                        var bohrung = zylinderRow.Bohrung;
                        var gesamtlg = zylinderRow.Gesamtlaenge;
                        decimal? bundDurchm = null; if (!zylinderRow.IsBundDurchmesserNull()) bundDurchm = zylinderRow.BundDurchmesser;
                        decimal? bundHoehe = null; if (!zylinderRow.IsBundhoeheNull()) bundHoehe = zylinderRow.Bundhoehe;
                        decimal? einpassDurch = null; if (!zylinderRow.IsEinpassDurchmesserNull()) einpassDurch = zylinderRow.EinpassDurchmesser;
                        decimal? feuerSchutz = null; if (!zylinderRow.IsFeuerschutzrandNull()) feuerSchutz = zylinderRow.Feuerschutzrand;
                        // Same field mapping and parameter order as in Update, without the key,
                        // which the database assigns.
                        tableAdapter.InsertQuery(nenr, typ, bohrung, einpassDurch, bundDurchm, gesamtlg, bundHoehe, feuerSchutz);
                        // GetNewPK runs inside the same transaction and writes the generated key
                        // back into the caller's row. Its result is nullable, and .Value throws if
                        // no key comes back.
                        zylinderRow.PK = tableAdapter.GetNewPK().Value;
                        transaction.Commit();
                    }
                }
            } catch (Exception exc) {
                _log.Error(exc);
                throw;
            }
        }

        /// <summary>
        /// True only when KOKolbenZylinderProvider reports that no Kolben references this cylinder.
        /// </summary>
        internal static bool CanDelete(int pkZylinder) {
            return !KOKolbenZylinderProvider.ZylinderIsUsed(pkZylinder);
        }

        /// <summary>
        /// Runs without a transaction and without the CanDelete check.
        /// </summary>
        internal static void Delete(int pk) {
            using (var tableAdapter = TableAdapterManager2.KOZylinderTableAdapter) {
                tableAdapter.DeleteByPK(pk);
            }
        }
    }
}
