/*
 * Data access for the BasisX table. Each method takes the BasisX table adapter from
 * TableAdapterManager2, runs one query or update and disposes the adapter through a using block.
 * Reads return typed tables or rows, and the Update overloads write back changed rows of a table.
 * ToBasisXDataTable converts QAppBasis rows into a new BasisX table without touching the database.
 */
using System;
using System.Data;
using obverel.brilator.ProduktManager.DAL;
using DSRingeTableAdapters = obverel.brilator.ProduktManager.DAL.DSRingeTableAdapters;

namespace obverel.brilator.RingManager.DAL
{
    internal static class BasisProvider
    {
        /// <summary>
        /// True when at least one BasisX row refers to the given ring set key; a ring set with no
        /// references gives false.
        /// </summary>
        internal static bool RingsatzIsUsed(int pk)
        {
            using (DSRingeTableAdapters.BasisXTableAdapter taBasisX =
                obverel.brilator.ProduktManager.DAL.TableAdapterManager2.BasisXTableAdapter)
            {
                DSRinge.BasisXDataTable dt = taBasisX.GetDataByFKRingsatz(pk);
                return dt.Rows.Count > 0;
            }
        }

        /// <summary>
        /// Returns the filled table; as an in-memory DataTable it stays usable after the adapter is
        /// disposed.
        /// </summary>
        internal static DSRinge.BasisXDataTable GetDataByHerstellerPK(int pk)
        {
            using (DSRingeTableAdapters.BasisXTableAdapter taBasisX = 
                obverel.brilator.ProduktManager.DAL.TableAdapterManager2.BasisXTableAdapter)
            {
                DSRinge.BasisXDataTable dt = taBasisX.GetDataByFKHersteller(pk);
                return dt;
            }
        }

        /// <summary>
        /// The row is created from a fresh, empty table but is not added to it; its Table property
        /// still points to that table.
        /// </summary>
        internal static DSRinge.BasisXRow GetNewBasisXRow()
        {
            DSRinge.BasisXDataTable dt = new DSRinge.BasisXDataTable();
            return dt.NewBasisXRow();
        }

        /// <summary>
        /// Writes all pending inserts, changes and deletions of the table through the adapter's
        /// Update.
        /// </summary>
        internal static void Update(DSRinge.BasisXDataTable dt)
        {
            using (DSRingeTableAdapters.BasisXTableAdapter taBasisX =
                obverel.brilator.ProduktManager.DAL.TableAdapterManager2.BasisXTableAdapter)
            {
                taBasisX.Update(dt);
            }
        }

        /// <summary>
        /// Returns the first row of the result, or null when no row has this key, so callers must
        /// check for null.
        /// </summary>
        internal static DSRinge.BasisXRow GetDataByPK(int pk)
        {
            using (DSRingeTableAdapters.BasisXTableAdapter taBasisX =
                obverel.brilator.ProduktManager.DAL.TableAdapterManager2.BasisXTableAdapter)
            {
                DSRinge.BasisXDataTable dt = taBasisX.GetDataByPK(pk);
                if (dt.Rows.Count > 0) 
                {
                    return dt.Rows[0] as DSRinge.BasisXRow;
                }
                else
                {
                    return null;
                }
            }
        }

        internal static DSRinge.BasisXDataTable GetAllData()
        {
            using (DSRingeTableAdapters.BasisXTableAdapter taBasisX =
                obverel.brilator.ProduktManager.DAL.TableAdapterManager2.BasisXTableAdapter)
            {
                DSRinge.BasisXDataTable dt = taBasisX.GetData();
                return dt;
            }
        }

        internal static DSRinge.BasisXDataTable GetDataByRegion(int pkRegion)
        {
            using (DSRingeTableAdapters.BasisXTableAdapter taBasisX =
                obverel.brilator.ProduktManager.DAL.TableAdapterManager2.BasisXTableAdapter)
            {
                DSRinge.BasisXDataTable dt = taBasisX.GetDataByFKRegion(pkRegion);
                return dt;
            }
        }

        /// <summary>
        /// Passes on the row's whole owning table, so every other changed row in that table is
        /// written too.
        /// </summary>
        internal static void Update(DSRinge.BasisXRow row)
        {
            Update(row.Table as DSRinge.BasisXDataTable);
        }

        /// <summary>
        /// Loads the full table for the manufacturer only to count its rows; returns true if any
        /// BasisX row belongs to it.
        /// </summary>
        internal static bool HasBasisdatenByHerstellerPK(int herstellerPK)
        {
            DSRinge.BasisXDataTable dt = GetDataByHerstellerPK(herstellerPK);
            return dt.Rows.Count > 0;
        }

        internal static void DeleteByPK(int pk)
        {
            using (DSRingeTableAdapters.BasisXTableAdapter taBasisX =
                obverel.brilator.ProduktManager.DAL.TableAdapterManager2.BasisXTableAdapter)
            {
                taBasisX.DeleteByPK(pk);
            }
        }

        /// <summary>
        /// Calls the adapter's SetVisibleForCustomerFlag query with true; which rows it touches is
        /// defined by that query.
        /// </summary>
        internal static void SetVisibleForCustomerFlag()
        {
            using (DSRingeTableAdapters.BasisXTableAdapter taBasisX =
                obverel.brilator.ProduktManager.DAL.TableAdapterManager2.BasisXTableAdapter)
            {
                taBasisX.SetVisibleForCustomerFlag(true);
            }
        }

        /// <summary>
        /// Deletes through the adapter's DeleteDSNotVisibleForCustomer query; no transaction is
        /// set, so it runs on its own.
        /// </summary>
        internal static void DeleteDSNotVisibleForCustomer()
        {
            using (DSRingeTableAdapters.BasisXTableAdapter taBasisX =
                obverel.brilator.ProduktManager.DAL.TableAdapterManager2.BasisXTableAdapter)
            {
                taBasisX.DeleteDSNotVisibleForCustomer();
            }
        }

        /// <summary>
        /// Builds a new, unsaved BasisX table from QAppBasis rows. PK is always copied, and every
        /// other column only when the source value is not null, so a null source leaves the new
        /// row's default for that column.
        /// </summary>
        internal static DSRinge.BasisXDataTable ToBasisXDataTable(DSRinge.QAppBasisDataTable dtRinge)
        {
            DSRinge.BasisXDataTable dt = new DSRinge.BasisXDataTable();
            try
            {
                foreach (DSRinge.QAppBasisRow row in dtRinge)
                {
                    DSRinge.BasisXRow nRow =
                        dt.NewBasisXRow();
                    // PK is read without a null check, so each source row must carry a PK.
                    nRow.PK = row.PK;
                    if (!row.IsFK_HerstellerNull())
                    {
                        nRow.FK_Hersteller = row.FK_Hersteller;
                    }
                    if (!row.IsFK_RingsatzNull())
                    {
                        nRow.FK_Ringsatz = row.FK_Ringsatz;
                    }
                    if (!row.IsMotorNull())
                    {
                        nRow.Motor = row.Motor;
                    }
                    if (!row.IsHubraumNull())
                    {
                        nRow.Hubraum = row.Hubraum;
                    }
                    if (!row.IsZylinderNull())
                    {
                        nRow.Zylinder = row.Zylinder;
                    }
                    if (!row.IsDieselNull())
                    {
                        nRow.Diesel = row.Diesel;
                    }
                    if (!row.IsLeistungNull())
                    {
                        nRow.Leistung = row.Leistung;
                    }
                    if (!row.IsFahrzeugNull())
                    {
                        nRow.Fahrzeug = row.Fahrzeug;
                    }
                    if (!row.IsBaujahrNull())
                    {
                        nRow.Baujahr = row.Baujahr;
                    }
                    if (!row.IsSichtbarInKundenDBNull())
                    {
                        nRow.SichtbarInKundenDB = row.SichtbarInKundenDB;
                    }
                    // Adding the row gives it the state Added in the returned table.
                    dt.AddBasisXRow(nRow);
                }
                return dt;
            }
            catch (Exception ex)
            {
                // The exception is rethrown unchanged; reading its message has no other effect.
                string s = ex.Message;
                throw;
            }
        }
    }
}
