/*
 * Loads and saves ring rows (RingXDataTable) through the RingX table adapter, with or without the
 * image columns, and turns stored image bytes into Image objects. UpdateAllExceptBilder saves in
 * three steps: modified rows write only Spezifikation into a fresh copy of the whole table, then
 * added and deleted rows go through the adapter's Update. The deletion checks ask
 * RingsatzRingProvider whether a ring is still in use.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Collections.Generic;

using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.ProduktManager.DAL.DSRingeTableAdapters;

using RingXDataTable = obverel.brilator.ProduktManager.DAL.DSRinge.RingXDataTable;
using RingXRow = obverel.brilator.ProduktManager.DAL.DSRinge.RingXRow;


namespace obverel.brilator.RingManager.DAL
{
    static class RingProvider
    {
        public const int SpezifikationMaxChars = 50;

        internal static RingXDataTable GetAllData()
        {
            RingXDataTable dt;

            using (var ta = TableAdapterManager2.RingXTableAdapter)
            {
                dt = ta.GetData();
            }

            return dt;
        }

        internal static RingXDataTable GetDataWithoutImages()
        {
            RingXDataTable dt;

            using (var ta = TableAdapterManager2.RingXTableAdapter)
            {
                dt = ta.GetDataWithoutImages();
            }

            return dt;
        }

        internal static void FillDataWithoutImages(RingXDataTable dt)
        {
            using (var ta = TableAdapterManager2.RingXTableAdapter)
            {
                ta.FillWithoutImages(dt);
            }
        }

        /// <summary>
        /// GetChanges returns null when no row has the given state, so each step runs only when
        /// needed. Modified rows are handled first, and InternalUpdateAllExceptBilder accepts them,
        /// so the later Update(rdt) calls send only added and deleted rows. Update(rdt) also sends
        /// deletions, so the deleted step runs only when no rows were added.
        /// </summary>
        internal static void UpdateAllExceptBilder(RingXDataTable rdt)
        {
            DataTable tmp = rdt.GetChanges(DataRowState.Modified);

            if (tmp != null)
            {
                InternalUpdateAllExceptBilder(rdt);
            }

            tmp = rdt.GetChanges(DataRowState.Added);

            if (tmp != null)
            {
                using (var ta = TableAdapterManager2.RingXTableAdapter)
                {
                    ta.Update(rdt);
                }
            }

            tmp = rdt.GetChanges(DataRowState.Deleted);

            if (tmp != null)
            {
                using (var ta = TableAdapterManager2.RingXTableAdapter)
                {
                    ta.Update(rdt);
                }
            }
        }

        /// <summary>
        /// Copies only Spezifikation from each modified row onto the matching row of a full reload
        /// (images included) and saves that reload, so other changed columns of rdt are not
        /// written. Afterwards the modified rows in rdt are accepted, so they no longer count as
        /// changes.
        /// </summary>
        private static void InternalUpdateAllExceptBilder(RingXDataTable rdt)
        {
            RingXDataTable modifiedRows = (RingXDataTable)rdt.GetChanges(DataRowState.Modified);
            RingXDataTable allData = GetAllData();

            foreach (RingXRow modifiedRow in modifiedRows)
            {
                RingXRow dbRow = allData.FindByPK(modifiedRow.PK);
                dbRow.Spezifikation = modifiedRow.Spezifikation;
            }

            using (var ta = TableAdapterManager2.RingXTableAdapter)
            {
                ta.Update(allData);
            }

            foreach (DataRow row in rdt.Select(null, null, DataViewRowState.ModifiedCurrent))
            {
                row.AcceptChanges();
            }
        }

        internal static bool CanDelete(RingXRow row)
        {
            // A ring can be deleted only when RingsatzRingProvider reports that it is not in use.
            return (!RingsatzRingProvider.RingIsInUse(row.PK));
        }

        internal static bool CanDelete(int pk)
        {
            return (!RingsatzRingProvider.RingIsInUse(pk));
        }

        internal static RingXDataTable GetAllRingData(int pk)
        {
            RingXDataTable dt;

            using (RingXTableAdapter ta = TableAdapterManager2.RingXTableAdapter)
            {
                dt = ta.GetDataByPK(pk);
            }

            // An empty result is passed to ThrowEx.IfTrue with a message that names the PK.
            Utils.ThrowEx.IfTrue(dt.Rows.Count == 0, "es gibt keinen Ring mit PK " + pk);

            return dt;
        }

        #region Helpers

        /// <summary>
        /// Any failure while reading the bytes is rethrown as an ApplicationException, with the
        /// original as its inner exception. The stream is not closed, because Image.FromStream
        /// needs it open for the whole lifetime of the image.
        /// </summary>
        internal static Image ToImage(byte[] bytes)
        {
            MemoryStream memoryStream;
            Image image;

            try
            {
                memoryStream = new MemoryStream(bytes);
                image = Image.FromStream(memoryStream, true);
                return image;
            }
            catch (Exception ex)
            {
                string msg = "Die Bytes konnten nicht in ein Bild umgewandelt werden.";
                ApplicationException aex = new System.ApplicationException(msg, ex);
                throw aex;
            }
        }

        #endregion

        internal static void Update(RingXDataTable dt)
        {
            using (RingXTableAdapter ta = TableAdapterManager2.RingXTableAdapter)
            {
                ta.Update(dt);
            }
        }

        /// <summary>
        /// Runs one query per PK and imports the first row of each into a new table, in list order.
        /// A PK with no row makes Rows[0] throw.
        /// </summary>
        internal static RingXDataTable GetDataByPKs(List<int> ringPKs)
        {
            RingXDataTable rdt;

            using (RingXTableAdapter ta = TableAdapterManager2.RingXTableAdapter)
            {
                rdt = new RingXDataTable();

                foreach (int pk in ringPKs)
                {
                    RingXRow ringRow = (RingXRow)ta.GetDataByPK(pk).Rows[0];
                    rdt.ImportRow(ringRow);
                }
            }

            return rdt;
        }

        /// <summary>
        /// Loads the full row for pk and returns Bild1, or null when Bild1 is DB null. A missing PK
        /// makes Rows[0] throw.
        /// </summary>
        internal static byte[] GetImage01ByPK(int pk)
        {
            byte[] bild = null;

            using (RingXTableAdapter ta = TableAdapterManager2.RingXTableAdapter)
            {
                RingXRow xRow = (RingXRow)ta.GetDataByPK(pk).Rows[0];
                if (!xRow.IsBild1Null()) bild = xRow.Bild1;
            }

            return bild;
        }
    }
}
