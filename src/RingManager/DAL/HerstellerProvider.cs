/*
 * Reads, inserts, updates and deletes manufacturer rows through the manufacturer table adapter
 * handed out by TableAdapterManager2. Each method takes the adapter in a using block, so it is
 * disposed when the call ends. The deletion check is handed to the base-data provider. The region
 * lookups walk a region's manufacturers in table order and issue one query per manufacturer
 * against base, motor or piston data until one of them returns rows.
 */
using System;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.ProduktManager.DAL.DSRingeTableAdapters;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using obverel.brilator.ProduktManager.DAL.LS;
using obverel.brilator.ProduktManager.Components.Kolben.DAL;


namespace obverel.brilator.RingManager.DAL
{
    class HerstellerProvider
    {
        internal const int NameMaxChars = 50;
        internal const int VerweisMaxChars = 100;
        internal const int BemerkungMaxChars = 100;

        /// <summary>
        /// Writes every pending change in the table back to the database: inserted, modified and
        /// deleted rows alike.
        /// </summary>
        internal static void Update(DSRinge.HerstellerXDataTable dt)
        {
            using (HerstellerXTableAdapter ta = TableAdapterManager2.HerstellerXTableAdapter)
            {
                ta.Update(dt);
            }
        }
        internal static void Update(DSRinge.HerstellerXRow row)
        {
            using (HerstellerXTableAdapter ta = TableAdapterManager2.HerstellerXTableAdapter)
            {
                ta.Update(row);
            }
        }

        /// <summary>
        /// Also goes through the adapter's Update. It therefore removes the rows the caller has
        /// marked deleted in the table, and it saves any other pending change in that table as
        /// well.
        /// </summary>
        internal static void Delete(DSRinge.HerstellerXDataTable dt)
        {
            using (HerstellerXTableAdapter ta = TableAdapterManager2.HerstellerXTableAdapter)
            {
                ta.Update(dt);
            }
        }

        internal static DSRinge.HerstellerXDataTable GetAllData()
        {
            using (HerstellerXTableAdapter ta = TableAdapterManager2.HerstellerXTableAdapter)
            {
                return ta.GetData();
            }
        }

        internal static DSRinge.HerstellerXDataTable GetDataByFKRegion(int pkRegion)
        {
            using (HerstellerXTableAdapter ta = TableAdapterManager2.HerstellerXTableAdapter)
            {
                return (ta.GetDataByFKRegion(pkRegion));
            }
        }

        /// <summary>
        /// Returns the first row of the key lookup, or null when no row has that key.
        /// </summary>
        internal static DSRinge.HerstellerXRow GetRowByPK(int pk)
        {
            using (HerstellerXTableAdapter ta = TableAdapterManager2.HerstellerXTableAdapter)
            {
                DSRinge.HerstellerXDataTable dt = ta.GetDataByPK(pk);
                if (dt.Rows.Count > 0)
                    return dt[0];
                else
                    return null;
            }
        }

        /// <summary>
        /// Loads every manufacturer and copies into a new table only those whose Verweis is null,
        /// empty or whitespace. For example, a Verweis of three spaces trims to an empty string, so
        /// that row is kept. ImportRow copies the values and row state into the new table.
        /// </summary>
        internal static DSRinge.HerstellerXDataTable GetHerstellerWithoutVerweis()
        {
            using (HerstellerXTableAdapter ta = TableAdapterManager2.HerstellerXTableAdapter)
            {
                DSRinge.HerstellerXDataTable dt = ta.GetData();
                DSRinge.HerstellerXDataTable dtWithoutVerweis = new DSRinge.HerstellerXDataTable();

                foreach (DSRinge.HerstellerXRow row in dt.Rows)
                {
                    string verweis = row.IsVerweisNull() ? "" : row.Verweis.Trim();
                    if (string.IsNullOrEmpty(verweis))
                        dtWithoutVerweis.ImportRow(row);
                }
                return dtWithoutVerweis;
            }
        }

        internal static bool HasBasisdaten(int herstellerPK)
        {
            return BasisProvider.HasBasisdatenByHerstellerPK(herstellerPK);            
        }

        /// <summary>
        /// The row comes from a fresh table and is not added to it. Create only reads the row's
        /// fields, so the row does not need to be attached.
        /// </summary>
        internal static DSRinge.HerstellerXRow GetNewHerstellerXRow()
        {
            DSRinge.HerstellerXDataTable dt = new DSRinge.HerstellerXDataTable();
            return dt.NewHerstellerXRow();
        }

        /// <summary>
        /// The new key is read from the same adapter right after the insert and written into the
        /// passed row, so the caller's row carries the database key afterwards. Reading the key
        /// before the insert would not give this row's key.
        /// </summary>
        internal static void Create(DSRinge.HerstellerXRow rsRow)
        {
            using (HerstellerXTableAdapter ta = TableAdapterManager2.HerstellerXTableAdapter)
            {
                ta.Insert(rsRow.Name, rsRow.Verweis, rsRow.Bemerkung, rsRow.FK_Region);
                rsRow.PK = (int)ta.GetNewPK();
            }
        }

        /// <summary>
        /// A manufacturer can be deleted only when no base data refers to its key.
        /// </summary>
        internal static bool CanDelete(int pk)
        {
            return !HasBasisdaten(pk);
        }

        /// <summary>
        /// Deletes by key directly; it does not call CanDelete itself.
        /// </summary>
        internal static void Delete(int pk)
        {
            using (HerstellerXTableAdapter ta = TableAdapterManager2.HerstellerXTableAdapter)
            {
                ta.DeleteByPK(pk);
            }
        }

        /// <summary>
        /// Returns the key of the first manufacturer in the region, in table order, that has base
        /// data. If none has any, it returns the first manufacturer's key. For a region with no
        /// manufacturers, dt is empty and dt[0] throws.
        /// </summary>
        internal static int GetFirstHerstellerWithBasisData(int pkRegion)
        {
            using (HerstellerXTableAdapter ta = TableAdapterManager2.HerstellerXTableAdapter)
            {
                DSRinge.HerstellerXDataTable dt = ta.GetDataByFKRegion(pkRegion);
                foreach(DSRinge.HerstellerXRow row in dt)
                {
                    DSRinge.BasisXDataTable dtB = BasisProvider.GetDataByHerstellerPK(row.PK);
                    if (dtB.Rows.Count > 0)
                        return row.PK;
                }
                return dt[0].PK;
            }
        }

        /// <summary>
        /// Same search, but a manufacturer counts when the motor query returns rows for its key.
        /// </summary>
        internal static int GetFirstHerstellerWithMotorData(int pkRegion)
        {
            using (HerstellerXTableAdapter ta = TableAdapterManager2.HerstellerXTableAdapter)
            {
                DSRinge.HerstellerXDataTable dt = ta.GetDataByFKRegion(pkRegion);
                foreach (DSRinge.HerstellerXRow row in dt)
                {
                    DSLSS.QAppLSSMotorenXDataTable dtLSS = QAppLSSMotorenProvider.GetDataByHersteller(row.PK);
                    if (dtLSS.Rows.Count > 0)
                        return row.PK;
                }
                return dt[0].PK;
            }
        }

        /// <summary>
        /// Same search again, this time testing the piston motor table.
        /// </summary>
        internal static int GetFirstHerstellerWithKolbenData(int pkRegion)
        {
            using (HerstellerXTableAdapter ta = TableAdapterManager2.HerstellerXTableAdapter)
            {
                DSRinge.HerstellerXDataTable dt = ta.GetDataByFKRegion(pkRegion);
                foreach (DSRinge.HerstellerXRow row in dt)
                {
                    DSKolben.KOMotorDataTable dtKol = KOMotorProvider.GetDataByHersteller(row.PK);
                    if (dtKol.Rows.Count > 0)
                        return row.PK;
                }
                return dt[0].PK;
            }
        }
    }
}
