/*
 * Reads and writes Kolben rows through a KOKolbenTableAdapter taken from TableAdapterManager2;
 * each call uses one adapter and disposes it at the end. Create, Update and Delete each open one
 * OleDb transaction on the adapter's connection and pass it to KOKolbenUebermassProvider, so a
 * Kolben and its Übermass rows are committed together or not at all. Writing takes two steps.
 * First a dedicated query writes the scalar columns, then the row is reloaded by key, and the two
 * image columns are copied onto it and saved with adapter.Update. Single-row reads return a typed
 * row, or null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data.OleDb;
using log4net;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters;

namespace obverel.brilator.ProduktManager.Components.Kolben.DAL
{
    /// <summary>
    /// Provider für Kolben und KolbenÜbermaß
    /// </summary>
    internal static class KOKolbenProvider
    {
        /// <summary>
        /// Der Logger der Klasse;
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public const int NENrMaxChars = 50;

        /// <summary>
        /// Gibt true zurück wenn ein Kolben gelöscht werden kann, false wenn der Kolben 
        /// verwendet wird.
        /// </summary>
        internal static bool CanDelete(int pk)
        {
            // Deletion is allowed only when KOKolbenMotorProvider reports no use of this pk. The
            // check is a separate read and does not run inside the transaction that Delete opens.
            return (!KOKolbenMotorProvider.KolbenIsUsed(pk));
        }

        /// <summary>
        /// Gibt für den mitgelieferten pk den KolbenRow zurück. Wenn nicht
        /// gefunden wird null returniert.
        /// </summary>
        internal static DSKolben.KOKolbenRow GetData(int kolbenPK)
        {
            using (KOKolbenTableAdapter adapter = TableAdapterManager2.KOKolbenTableAdapter)
            {
                DSKolben.KOKolbenDataTable t = adapter.GetDataByPK(kolbenPK);
                // Copies the typed rows into a list and returns the first one, or null for an
                // empty result, which gives the same outcome as GetKolben for the same key.
                List<DSKolben.KOKolbenRow> rows = new List<DSKolben.KOKolbenRow>();
                foreach (DSKolben.KOKolbenRow r in t.Rows)
                {
                    rows.Add(r);
                }
                if (rows.Count > 0)
                {
                    return rows[0];
                }
                else
                {
                    return null;
                }
            }
        }

        internal static List<DSKolben.KOKolbenRow> GetAllData()
        {
            using (KOKolbenTableAdapter adapter = TableAdapterManager2.KOKolbenTableAdapter)
            {
                // An empty table yields an empty list, never null.
                DSKolben.KOKolbenDataTable t = adapter.GetData();
                List<DSKolben.KOKolbenRow> rows = new List<DSKolben.KOKolbenRow>();
                foreach (DSKolben.KOKolbenRow r in t.Rows)
                {
                    rows.Add(r);
                }
                return rows;
            }
        }

        internal static DSKolben.KOKolbenDataTable GetAllDataAsTable()
        {
            using (KOKolbenTableAdapter adapter = TableAdapterManager2.KOKolbenTableAdapter)
            {
                // The filled table itself is returned; its rows are already in memory, so
                // disposing the adapter afterwards does not empty it.
                DSKolben.KOKolbenDataTable t = adapter.GetData();
                return t;
            }
        }

        internal static DSKolben.KOKolbenRow GetKolben(int pkKolben)
        {
            using (KOKolbenTableAdapter adapter = TableAdapterManager2.KOKolbenTableAdapter)
            {
                DSKolben.KOKolbenDataTable t = adapter.GetDataByPK(pkKolben);
                // No row with this key is reported as null, so Rows[0] is never read on an empty
                // table.
                if (t.Rows.Count == 0)
                {
                    return null;
                }
                return (DSKolben.KOKolbenRow)t.Rows[0];
            }
        }

        internal static DSKolben.KOKolbenRow NewKolbenRow()
        {
            // The row comes from a new empty table and is not added to it, so it stays detached.
            // Create and Update only read its values and never store the row itself.
            DSKolben.KOKolbenDataTable t = new DSKolben.KOKolbenDataTable();
            return t.NewKOKolbenRow();
        }

        internal static bool IsUsed(string nenr)
        {
            using (KOKolbenTableAdapter adapter = TableAdapterManager2.KOKolbenTableAdapter)
            {
                DSKolben.KOKolbenDataTable t = adapter.GetDataByNENr(nenr);
                // True as soon as the NENr query returns at least one row, meaning some Kolben
                // already carries this number.
                return (t.Count > 0);
            }
        }

        internal static void Create(DSKolben.KOKolbenRow kolbenRow,
            List<DSKolben.KOKolbenUebermassRow> uRows)
        {
            try
            {
                using (KOKolbenTableAdapter adapter = TableAdapterManager2.KOKolbenTableAdapter)
                {
                    // Everything from the insert to the Übermass rows runs in this transaction. If
                    // any step throws before Commit, the uncommitted transaction is rolled back
                    // when the using block disposes it.
                    using (OleDbTransaction trans = adapter.Connection.BeginTransaction())
                    {
                        // The transaction is handed to the adapter before its first command, so
                        // the insert and the reads below can run inside it.
                        TableAdapterHelper2.SetTransaction2(adapter, trans);
                        // Writes the scalar columns only. A null FK_Ringsatz is passed as a null
                        // int? because reading the typed property of a null field would throw.
                        adapter.InsertQuery(
                            (kolbenRow.IsFK_RingsatzNull()) ? null : (int?)kolbenRow.FK_Ringsatz,
                            kolbenRow.KolbenNr,
                            kolbenRow.Durchmesser,
                            kolbenRow.Gesamtlaenge,
                            kolbenRow.Kompressionshoehe,
                            kolbenRow.Muldentiefe,
                            kolbenRow.Bodenueberhoehung,
                            kolbenRow.Ventiltasche1,
                            kolbenRow.Ventiltasche2,
                            kolbenRow.Muldendurchmesser,
                            kolbenRow.Bolzendurchmesser,
                            kolbenRow.Bolzenlaenge,
                            kolbenRow.RTK,
                            kolbenRow.TPL,
                            kolbenRow.LOX,
                            kolbenRow.KKK,
                            kolbenRow.KBB,
                            kolbenRow.HKUE,
                            kolbenRow.VE);

                        // The new key is written back into the caller's row. The image reload
                        // below and the FK_Kolben of every Übermass row depend on it.
                        kolbenRow.PK = (int)adapter.GetNewPK().Value;

                        // Die Images kommen erst jetzt dran.
                        adapter.Adapter.UpdateCommand.Transaction = trans;
                        // UpdateCommand was given trans just above because adapter.Update uses it,
                        // and OleDb rejects commands on a connection with a pending transaction
                        // unless they carry it. The new row is reloaded by its key, and Rows[0]
                        // relies on the insert being visible inside this transaction.
                        DSKolben.KOKolbenDataTable tKolbenImagess = adapter.GetDataByPK(kolbenRow.PK);
                        DSKolben.KOKolbenRow kolbenImagess = (DSKolben.KOKolbenRow)tKolbenImagess.Rows[0];
                        // A null image in kolbenRow clears the column; otherwise the value is
                        // copied, so the stored row mirrors both image fields of the caller's row.
                        if (kolbenRow.IsBildBodenNull())
                        {
                            kolbenImagess.SetBildBodenNull();
                        }
                        else
                        {
                            kolbenImagess.BildBoden = kolbenRow.BildBoden;
                        }
                        if (kolbenRow.IsBildSeiteNull())
                        {
                            kolbenImagess.SetBildSeiteNull();
                        }
                        else
                        {
                            kolbenImagess.BildSeite = kolbenRow.BildSeite;
                        }

                        // Saves the reloaded row with its image values through the UpdateCommand
                        // that carries trans.
                        adapter.Update(tKolbenImagess);

                        // Übermasse speichern
                        if (uRows != null)
                        {
                            // Every Übermass row receives the new key before it is created. A null
                            // list skips this step, so a Kolben can be created without Übermass
                            // rows.
                            uRows.ForEach(r => { r.FK_Kolben = kolbenRow.PK; });
                            KOKolbenUebermassProvider.Create(uRows, trans);
                        }

                        // Commit is reached only after the insert, the image update and the
                        // Übermass rows have all succeeded.
                        trans.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown with a bare throw, so the caller gets the
                // original exception and stack trace.
                _log.Error(ex);
                throw;
            }
        }

        internal static void Update(DSKolben.KOKolbenRow kolbenRow,
            List<DSKolben.KOKolbenUebermassRow> uRows)
        {
            try
            {
                using (KOKolbenTableAdapter adapter = TableAdapterManager2.KOKolbenTableAdapter)
                {
                    using (OleDbTransaction trans = adapter.Connection.BeginTransaction())
                    {
                        TableAdapterHelper2.SetTransaction2(adapter, trans);

                        // updaten ohne image
                        int pk = kolbenRow.PK;
                        int? ringsatzPK = (kolbenRow.IsFK_RingsatzNull()) ? null : (int?)kolbenRow.FK_Ringsatz;

                        // Updates the scalar columns of the row whose key is pk, passed as the
                        // last argument. The images follow in a second step, just as in Create.
                        adapter.UpdateByPK2(
                            ringsatzPK,
                            kolbenRow.KolbenNr,
                            kolbenRow.Durchmesser,
                            kolbenRow.Gesamtlaenge,
                            kolbenRow.Kompressionshoehe,
                            kolbenRow.Muldentiefe,
                            kolbenRow.Bodenueberhoehung,
                            kolbenRow.Ventiltasche1,
                            kolbenRow.Ventiltasche2,
                            kolbenRow.Muldendurchmesser,
                            kolbenRow.Bolzendurchmesser,
                            kolbenRow.Bolzenlaenge,
                            kolbenRow.RTK,
                            kolbenRow.TPL,
                            kolbenRow.LOX,
                            kolbenRow.KKK,
                            kolbenRow.KBB,
                            kolbenRow.HKUE,
                            kolbenRow.VE,

                            pk);

                        // Die Images kommen erst jetzt dran.
                        adapter.Adapter.UpdateCommand.Transaction = trans;

                        // Reloads the updated row by pk; Rows[0] requires that a Kolben with this
                        // key exists.
                        DSKolben.KOKolbenDataTable tKolbenImagess = adapter.GetDataByPK(pk);
                        DSKolben.KOKolbenRow kolbenImagess = (DSKolben.KOKolbenRow)tKolbenImagess.Rows[0];
                        if (kolbenRow.IsBildBodenNull())
                        {
                            kolbenImagess.SetBildBodenNull();
                        }
                        else
                        {
                            kolbenImagess.BildBoden = kolbenRow.BildBoden;
                        }
                        if (kolbenRow.IsBildSeiteNull())
                        {
                            kolbenImagess.SetBildSeiteNull();
                        }
                        else
                        {
                            kolbenImagess.BildSeite = kolbenRow.BildSeite;
                        }

                        adapter.Update(tKolbenImagess);

                        // Übermasse
                        if (uRows != null)
                        {
                            // With a list, all stored Übermass rows of this Kolben are deleted and
                            // the list is inserted anew under its key, all inside the same
                            // transaction; an empty list still runs the delete. A null list leaves
                            // the stored Übermass rows untouched.
                            KOKolbenUebermassProvider.DeleteByKolbenPK(kolbenRow.PK, trans);
                            uRows.ForEach(r => { r.FK_Kolben = kolbenRow.PK; });
                            KOKolbenUebermassProvider.Create(uRows, trans);
                        }

                        // Commit is reached only when the scalar update, the image update and the
                        // Übermass replacement all succeeded.
                        trans.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and rethrown unchanged, as in Create.
                _log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Löscht den Kolben anhand des pk
        /// </summary>
        internal static void Delete(int pk)
        {
            using (KOKolbenTableAdapter adapter = TableAdapterManager2.KOKolbenTableAdapter)
            {
                using (OleDbTransaction trans = adapter.Connection.BeginTransaction())
                {
                    // Übermass rows refer to the Kolben through FK_Kolben, so they are deleted
                    // first. Both deletes take effect together at Commit.
                    TableAdapterHelper2.SetTransaction2(adapter, trans);
                    // ÜMaese löschen
                    KOKolbenUebermassProvider.DeleteByKolbenPK(pk, trans);
                    // Kolben löschen
                    adapter.DeleteByPK(pk);
                    trans.Commit();
                }
            }
        }

        /// <summary>
        /// Gibt alle Kolben mit den mitgelieferten pks zurück.
        /// </summary>
        internal static List<DSKolben.KOKolbenRow> GetDataByPKs(List<int> pks)
        {
            List<DSKolben.KOKolbenRow> ret = new List<DSKolben.KOKolbenRow>();
            // Duplicate keys are dropped first so each Kolben is read once; for example, keys 4,
            // 2, 4 produce two rows, for 4 and 2.
            pks = pks.Distinct().ToList();
            foreach (int pk in pks)
            {
                // Each key costs one database read. When no row exists, GetKolben returns null and
                // that null is added to the list as is.
                DSKolben.KOKolbenRow r = KOKolbenProvider.GetKolben(pk);
                ret.Add(r); // Sollte nie null sein
            }
            return ret;
        }
    }
}
