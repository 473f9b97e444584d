/*
 * Data access for link rows between a LagerschalenSatz and an Uebermass in the typed DSLSS
 * dataset. Every method takes its adapter from TableAdapterManager2 and disposes it through a
 * using block. The writing methods attach the caller's transaction before running any command, so
 * their work commits or rolls back with the caller's other changes; the reads run without a
 * transaction.
 */
using System.Collections.Generic;
using System.Data.OleDb;

namespace obverel.brilator.ProduktManager.DAL.LS
{
    internal static class LSSLSUebermassProvider
    {
        /// <summary>
        /// The throwaway table only supplies the schema; the new row is never added to it, so the
        /// caller fills it and passes it to Create.
        /// </summary>
        internal static DSLSS.LSSLSUebermassXRow GetNewLSSLSUebermassXRow()
        {
            DSLSS.LSSLSUebermassXDataTable dt = new DSLSS.LSSLSUebermassXDataTable();
            return dt.NewLSSLSUebermassXRow();
        }


        /// <summary>
        /// Sends one InsertQuery per row and passes only the two foreign keys, so other row columns
        /// are not written. An empty list inserts nothing.
        /// </summary>
        internal static void Create(List<DSLSS.LSSLSUebermassXRow> lsslsuRows,OleDbTransaction transaction)
        {
            using (obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters.LSSLSUebermassXTableAdapter ad = TableAdapterManager2.LSSLSUebermassXTableAdapter)
            {
                TableAdapterHelper2.SetTransaction2(ad, transaction);
                foreach (DSLSS.LSSLSUebermassXRow lsslsuRow in lsslsuRows)
                {
                    ad.InsertQuery(lsslsuRow.FK_LagerschalenSatz, lsslsuRow.FK_Uebermass);
                }
            }
        }

        internal static DSLSS.LSSLSUebermassXDataTable GetDataByLSSPK(int pk)
        {
            using (obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters.LSSLSUebermassXTableAdapter ad = TableAdapterManager2.LSSLSUebermassXTableAdapter)
            {
                DSLSS.LSSLSUebermassXDataTable dt = ad.GetDataByLSSPK(pk);
                return dt;
            }
        }

        internal static void DeleteByLSSPK(int pk,OleDbTransaction transaction)
        { 
            using (obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters.LSSLSUebermassXTableAdapter ad = TableAdapterManager2.LSSLSUebermassXTableAdapter)
            {
                TableAdapterHelper2.SetTransaction2(ad, transaction);
                ad.DeleteByLSSPK(pk);
            }
        }
        /// <summary>
        /// Returns true as soon as at least one link row refers to the given Uebermass key.
        /// </summary>
        internal static bool IsUsed(int fkUebermass)
        {
            using (obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters.LSSLSUebermassXTableAdapter ad = TableAdapterManager2.LSSLSUebermassXTableAdapter)
            {
                int cnt = ad.GetCountByFKUebermass(fkUebermass).Value;
                bool retVal = cnt > 0;
                return retVal;
            }
       }
    }
}
