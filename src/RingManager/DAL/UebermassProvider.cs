/*
 * Reads and writes UebermassX rows through a table adapter and holds the length and range limits
 * for their fields. Deletion is allowed only when RingsatzUebermassProvider finds no Ringsatz link
 * to the row. Create writes the generated key back into the row. Update by row copies the editable
 * fields onto a freshly loaded row before saving it.
 */
using obverel.brilator.ProduktManager.DAL;
using DSRingeTableAdapters = obverel.brilator.ProduktManager.DAL.DSRingeTableAdapters;

namespace obverel.brilator.RingManager.DAL
{
    internal class UebermassProvider
    {
        #region local const

        public const int SuffixMaxChars = 50;
        public const int GroesseTextMaxChars = 50;
        public static readonly decimal GroesseNumMin = 0;
        public static readonly decimal GroesseNumMax = 100;

        #endregion  // local const

        #region local methods

        internal static DSRinge.UebermassXDataTable GetAllData()
        {
            using (DSRingeTableAdapters.UebermassXTableAdapter ta =
                TableAdapterManager2.UebermassXTableAdapter)
            {
                return ta.GetData();
            }
        }

        /// <summary>
        /// DataAdapter.Update applies each row according to its RowState: added rows are inserted,
        /// modified rows updated and deleted rows removed.
        /// </summary>
        internal static void Update(DSRinge.UebermassXDataTable dt)
        {
            using (DSRingeTableAdapters.UebermassXTableAdapter ta =
                TableAdapterManager2.UebermassXTableAdapter)
            {
                ta.Update(dt);
            }
        }

        internal static bool CanDelete(DSRinge.UebermassXRow row)
        {
            bool inUse = RingsatzUebermassProvider.UebermassIsInUse(row.PK);
            return !inUse;
        }

        /// <summary>
        /// Neither CanDelete overload is called by Delete, so the link check has to be done by the
        /// caller.
        /// </summary>
        internal static bool CanDelete(int pk)
        {
            bool inUse = RingsatzUebermassProvider.UebermassIsInUse(pk);
            return !inUse;
        }

        internal static DSRinge.UebermassXRow GetRowByPK(int pk)
        {
            using (DSRingeTableAdapters.UebermassXTableAdapter ta =
                TableAdapterManager2.UebermassXTableAdapter)
            {
                DSRinge.UebermassXDataTable dt = ta.GetDataByPK(pk);
                // Returns null when no row has this key.
                if (dt.Rows.Count > 0)
                    return (DSRinge.UebermassXRow)dt.Rows[0];
                else
                    return null;
            }
        }

        internal static DSRinge.UebermassXRow GetNewUebermassXRow()
        {
            DSRinge.UebermassXDataTable dt = new DSRinge.UebermassXDataTable();
            DSRinge.UebermassXRow row = dt.NewUebermassXRow();
            return row;
        }

        internal static void Create(DSRinge.UebermassXRow row)
        {
            using (DSRingeTableAdapters.UebermassXTableAdapter ta =
                TableAdapterManager2.UebermassXTableAdapter)
            {
                ta.Insert(row.NENr_Suffix, row.GroesseText, row.GroesseNumerisch, row.Reihenfolge);
                // The generated key is read right after the insert, so the caller's row holds its
                // database PK.
                row.PK = ta.GetNewPK().Value;
            }
        }

        internal static void Update(DSRinge.UebermassXRow row)
        {
            // The stored row is loaded so that assigning the four fields marks it Modified, and
            // the adapter then sends an update. A key with no stored row gives null here, and the
            // first assignment throws.
            DSRinge.UebermassXRow foundRow = GetRowByPK(row.PK);
            foundRow.NENr_Suffix = row.NENr_Suffix;
            foundRow.GroesseText = row.GroesseText;
            foundRow.GroesseNumerisch = row.GroesseNumerisch;
            foundRow.Reihenfolge = row.Reihenfolge;
            using (DSRingeTableAdapters.UebermassXTableAdapter ta =
                TableAdapterManager2.UebermassXTableAdapter)
            {
                ta.Update(foundRow);
            }
        }

        internal static void Delete(int pk)
        {
            using (DSRingeTableAdapters.UebermassXTableAdapter ta =
                TableAdapterManager2.UebermassXTableAdapter)
            {
                ta.DeleteByPK(pk);
            }
        }


        #endregion  // local methods
    }
}
