/*
 * Static data-access helpers for the KOKolbenUebermass link table. They check whether a given
 * fkUebermass is referenced, create a detached row, delete rows by a Kolben key, and insert rows
 * in bulk. DeleteByKolbenPK and Create bind the caller's OleDbTransaction to the adapter through
 * TableAdapterHelper2.SetTransaction2, so both run inside that transaction. IsUsed runs without
 * one.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters;
using obverel.brilator.ProduktManager.DAL;
using System.Windows.Forms;

namespace obverel.brilator.ProduktManager.Components.Kolben.DAL
{
    static class KOKolbenUebermassProvider
    {
        #region del

        internal static bool IsUsed(int fkUebermass)
        {
            using (var tableAdapter = TableAdapterManager2.KOKolbenUebermassTableAdapter)
            {
                // The count result is cast to int. Any count above zero means at least one link
                // row references fkUebermass.
                var data = (int)tableAdapter.GetCountByFKUebermass(fkUebermass);
                return data > 0;
            }
        }

        #endregion

        /// <summary>
        /// The row comes from a fresh, empty DataTable and is never added to it, so it stays
        /// detached until the caller fills and stores it.
        /// </summary>
        internal static DSKolben.KOKolbenUebermassRow GetNewLSSLSUebermassXRow()
        {
            var tableAdapter = new DSKolben.KOKolbenUebermassDataTable();
            return tableAdapter.NewKOKolbenUebermassRow();
        }

        internal static void DeleteByKolbenPK(int pk, OleDbTransaction tran)
        {
            using (var tableAdapter = TableAdapterManager2.KOKolbenUebermassTableAdapter)
            {
                // The delete command has to carry the caller's transaction to run inside it, so
                // the binding must happen before DeleteByKolbenPK is called.
                TableAdapterHelper2.SetTransaction2(tableAdapter, tran);
                tableAdapter.DeleteByKolbenPK(pk);
            }
        }

        internal static void Create(List<DSKolben.KOKolbenUebermassRow> uRows, OleDbTransaction tran)
        {
            using (var tableAdapter = TableAdapterManager2.KOKolbenUebermassTableAdapter)
            {
                TableAdapterHelper2.SetTransaction2(tableAdapter, tran);
                // Each row becomes its own insert, and only FK_Kolben and FK_Uebermass are
                // written. An empty list inserts nothing.
                foreach (var row in uRows)
                {
                    tableAdapter.InsertQuery(row.FK_Kolben, row.FK_Uebermass);
                }
            }
        }
    }
}
