/*
 * Wraps the generated table adapter for the Uebermass table in static read, create, update and
 * delete calls. Each call takes a fresh adapter from TableAdapterManager2 and disposes it when
 * done. A new row comes from GetNewUebermassRow, is filled by the caller and is then passed to
 * Create, which writes the generated key back into it. Delete does not check for references
 * itself, so callers need CanDelete first.
 */
using System.Data;
using System.Data.OleDb;
using System.Data.Sql;
using KOUebermassRow = obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolben.KOUebermassRow;
using KOUebermassDataTable = obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolben.KOUebermassDataTable;
using obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters;
using obverel.brilator.ProduktManager.DAL;

namespace obverel.brilator.ProduktManager.Components.Kolben.DAL
{
    static internal class KOUebermassProvider
    {
        /// <summary>
        /// Returns the first row the PK query yields, or null when nothing matches.
        /// </summary>
        static internal KOUebermassRow GetRowByPK(int pk)
        {
            using (KOUebermassTableAdapter ta = TableAdapterManager2.KOUebermassTableAdapter)
            {
                KOUebermassDataTable dt = ta.GetDataByPK(pk);
                if (dt.Rows.Count > 0)
                {
                    return (KOUebermassRow)dt.Rows[0];
                }
                else
                {
                    return null;
                }
            }
        }

        static internal KOUebermassDataTable GetAllData()
        {
            using (KOUebermassTableAdapter ta = TableAdapterManager2.KOUebermassTableAdapter)
            {
                return ta.GetData();
            }
        }

        /// <summary>
        /// The adapter inserts only the four data columns, and GetNewPK then reads the generated
        /// key from the same adapter. That key is stored in row.PK, so after this call the row can
        /// be used with Update or Delete.
        /// </summary>
        static internal void Create(KOUebermassRow row)
        {
            using (KOUebermassTableAdapter ta = TableAdapterManager2.KOUebermassTableAdapter)
            {
                ta.Insert(row.Reihenfolge, row.GroesseText, row.GroesseWert, row.Suffix);
                row.PK = ta.GetNewPK().Value;
            }
        }

        /// <summary>
        /// Loads the stored row again and copies the four editable fields onto it, so the key and
        /// any other columns keep their stored values when the adapter writes the row back.
        /// </summary>
        static internal void Update(KOUebermassRow row)
        {
            KOUebermassRow origRow = GetRowByPK(row.PK);
            origRow.Suffix = row.Suffix;
            origRow.GroesseText = row.GroesseText;
            origRow.GroesseWert = row.GroesseWert;
            origRow.Reihenfolge = row.Reihenfolge;
            using (KOUebermassTableAdapter ta = TableAdapterManager2.KOUebermassTableAdapter)
            {
                ta.Update(origRow);
            }
        }

        /// <summary>
        /// The row is created from a new, empty table and is not added to it, so it stays detached
        /// until Create inserts its values.
        /// </summary>
        static internal KOUebermassRow GetNewUebermassRow()
        {
            KOUebermassDataTable dt = new KOUebermassDataTable();
            return dt.NewKOUebermassRow();
        }

        static internal void Delete(int pk)
        {
            using (KOUebermassTableAdapter ta = TableAdapterManager2.KOUebermassTableAdapter)
            {
                ta.DeleteByPK(pk);
            }
        }

        public const int NameMaxChars = 50;
        public const int GroesseTextMaxChars = 50;

        /// <summary>
        /// Valid range for GroesseWert, from 0.00 to 100.00.
        /// </summary>
        static public readonly decimal GroesseWertMin = 0.00m;
        static public readonly decimal GroesseWertMax = 100.00m;

        /// <summary>
        /// Deletion is allowed only when IsUsed reports false for this key.
        /// </summary>
        static internal bool CanDelete(int pkUebermass)
        {
            return !KOKolbenUebermassProvider.IsUsed(pkUebermass);
        }
    }
}
