/*
 * Provides static data access for LSUebermassX rows. Most methods take a table adapter from
 * TableAdapterManager2, run one query or command, and dispose the adapter through using. Create
 * inserts a row and writes the new key back into the caller's row. Update reloads the stored row
 * by PK and copies four fields onto it before saving. CanDelete asks LSSLSUebermassProvider
 * whether the key is still in use.
 */
using System.Data;
using obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters;


using System.Data.OleDb;

namespace obverel.brilator.ProduktManager.DAL.LS
{
    class LSUebermassProvider
    {
        internal static DSLSS.LSUebermassXDataTable GetAllData()
        {
            using (LSUebermassXTableAdapter ta = TableAdapterManager2.LSUebermassXTableAdapter)
            {
                DSLSS.LSUebermassXDataTable dt = ta.GetData();
                return dt;
            }
        }

        /// <summary>
        /// Returns the first row of the PK query, or null when no row matches.
        /// </summary>
        internal static DSLSS.LSUebermassXRow GetRowByPK(int pk)
        {
            using (LSUebermassXTableAdapter ta = TableAdapterManager2.LSUebermassXTableAdapter)
            {
                DSLSS.LSUebermassXDataTable dt = ta.GetDataByPK(pk);
                if (dt.Rows.Count > 0)
                {
                    return (DSLSS.LSUebermassXRow)dt.Rows[0];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// GetNewPK is called on the same adapter right after Insert, and its result is written
        /// into row.PK so the caller's row carries the stored key.
        /// </summary>
        internal static void Create(DSLSS.LSUebermassXRow row)
        {
            using (LSUebermassXTableAdapter ta = TableAdapterManager2.LSUebermassXTableAdapter)
            {
                ta.Insert(row.Name, row.GroesseText, row.GroesseWert, row.Reihenfolge);
                row.PK = (int)ta.GetNewPK();
            }
        }
        /// <summary>
        /// minimale Übermaßgröße
        /// </summary>
        public readonly static decimal GroesseWertMin = 0;
        /// <summary>
        /// maximal Übermaßgröße
        /// </summary>
        public readonly static decimal GroesseWertMax = 100;

        /// <summary>
        /// Length limits for Name and GroesseText, in characters.
        /// </summary>
        public const int NameMaxChars = 50;
        public const int GroesseTextMaxChars = 50;

        /// <summary>
        /// Returns a detached row with the typed schema; NewLSUebermassXRow does not add it to the
        /// table.
        /// </summary>
        internal static DSLSS.LSUebermassXRow GetNewUebermassRow()
        {
            DSLSS.LSUebermassXDataTable dt = new DSLSS.LSUebermassXDataTable();
            return dt.NewLSUebermassXRow();
        }



        /// <summary>
        /// Copying onto the reloaded row makes the adapter see it as modified, with its stored
        /// values as originals. If no row has row.PK, GetRowByPK returns null and the first
        /// assignment throws.
        /// </summary>
        internal static void Update(DSLSS.LSUebermassXRow row)
        {
            DSLSS.LSUebermassXRow dbrow = LSUebermassProvider.GetRowByPK(row.PK);
            dbrow.Name = row.Name;
            dbrow.GroesseText = row.GroesseText;
            dbrow.GroesseWert = row.GroesseWert;
            dbrow.Reihenfolge = row.Reihenfolge;
            using (LSUebermassXTableAdapter ta = TableAdapterManager2.LSUebermassXTableAdapter)
            {
                ta.Update(dbrow);
            }

        }

        internal static void Delete(int pk)
        {
            using (LSUebermassXTableAdapter ta = TableAdapterManager2.LSUebermassXTableAdapter)
            {
                ta.DeleteByPK(pk);
            }
        }

        /// <summary>
        /// True only when IsUsed reports the key unused.
        /// </summary>
        internal static bool CanDelete(int pkUebermass)
        {
            return ! LSSLSUebermassProvider.IsUsed(pkUebermass);
        }
    }
}
