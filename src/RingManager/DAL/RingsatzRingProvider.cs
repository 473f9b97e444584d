/*
 * Data access for the link rows between ring sets and rings (RingsatzRingX). It reads all rows or
 * the rows of one ring set and checks whether a ring is referenced. It also inserts and deletes
 * link rows inside an OleDb transaction supplied by the caller, and loads a ring set's links
 * together with the rings they refer to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using obverel.brilator.ProduktManager.DAL;
using DSRingeTableAdapters = obverel.brilator.ProduktManager.DAL.DSRingeTableAdapters;

namespace obverel.brilator.RingManager.DAL
{
    internal static class RingsatzRingProvider
    {
        /// <summary>
        /// Public limit of 50 characters for HoeheText values.
        /// </summary>
        public const int HoeheTextMaxChars = 50;

        /// <summary>
        /// True if any link row references the ring key; an unused ring gives false.
        /// </summary>
        internal static bool RingIsInUse(int pk)
        {
            using (DSRingeTableAdapters.RingsatzRingXTableAdapter taRingsatzRingeX = 
                obverel.brilator.ProduktManager.DAL.TableAdapterManager2.RingsatzRingXTableAdapter)
            {
                DSRinge.RingsatzRingXDataTable dt = taRingsatzRingeX.GetDataByFKRing(pk);
                return dt.Rows.Count > 0;
            }
        }

        internal static DSRinge.RingsatzRingXDataTable GetData()
        {
            using (DSRingeTableAdapters.RingsatzRingXTableAdapter taRingsatzRingeX = 
                obverel.brilator.ProduktManager.DAL.TableAdapterManager2.RingsatzRingXTableAdapter)
            {
                DSRinge.RingsatzRingXDataTable dt = taRingsatzRingeX.GetData();
                return dt;
            }
        }

        internal static DSRinge.RingsatzRingXDataTable GetDataByRingsatzPK(int ringsatzPK)
        {
            using (DSRingeTableAdapters.RingsatzRingXTableAdapter taRingsatzRingeX = 
                obverel.brilator.ProduktManager.DAL.TableAdapterManager2.RingsatzRingXTableAdapter)
            {
                DSRinge.RingsatzRingXDataTable dt = taRingsatzRingeX.GetDataByPKRingsatz(ringsatzPK);
                return dt;
            }
        }

        /// <summary>
        /// The row comes from a fresh table and is not added to it; Create reads its values without
        /// adding it anywhere.
        /// </summary>
        public static DSRinge.RingsatzRingXRow GetNewRingsatzRingXRow()
        {
            DSRinge.RingsatzRingXDataTable dt = new DSRinge.RingsatzRingXDataTable();
            return dt.NewRingsatzRingXRow();
        }

        /// <summary>
        /// Each row is written with its own InsertQuery inside the given transaction, which is set
        /// on the adapter first. The typed getters throw on null values, so all six columns must be
        /// filled in every row.
        /// </summary>
        internal static void Create(DSRinge.RingsatzRingXRow[] rsrRows, OleDbTransaction transaction)
        {
            using (DSRingeTableAdapters.RingsatzRingXTableAdapter taRingsatzRingeX = 
                obverel.brilator.ProduktManager.DAL.TableAdapterManager2.RingsatzRingXTableAdapter)
            {
                TableAdapterHelper2.SetTransaction2(taRingsatzRingeX, transaction);
                foreach (DSRinge.RingsatzRingXRow row in rsrRows)
                {
                    taRingsatzRingeX.InsertQuery(row.FK_Ringsatz, row.FK_Ring, row.Hoehe, row.HoeheText,
                        row.Sondermaterial, row.Position);
                }
            }
        }

        /// <summary>
        /// Deletes every link row of the ring set within the given transaction.
        /// </summary>
        internal static void DeleteByFKRingsatz(int pkRingsatz, OleDbTransaction transaction)
        {
            using (DSRingeTableAdapters.RingsatzRingXTableAdapter taRingsatzRingeX = 
                obverel.brilator.ProduktManager.DAL.TableAdapterManager2.RingsatzRingXTableAdapter)
            {
                TableAdapterHelper2.SetTransaction2(taRingsatzRingeX, transaction);
                taRingsatzRingeX.DeleteByFKRingsatz(pkRingsatz);
            }
        }

        /// <summary>
        /// Returns both tables through out parameters. Ring keys are collected without duplicates
        /// in first-seen order, so FK_Ring values 7, 3, 7 give [7, 3], and that list is passed to
        /// RingProvider.GetDataByPKs.
        /// </summary>
        internal static void GetRinge(int ringsatzPK, out DSRinge.RingsatzRingXDataTable ringsatzRingeDT, out DSRinge.RingXDataTable ringeDT)
        {
            using (DSRingeTableAdapters.RingsatzRingXTableAdapter taRingsatzRingeX = 
                obverel.brilator.ProduktManager.DAL.TableAdapterManager2.RingsatzRingXTableAdapter)
            {
                ringsatzRingeDT = taRingsatzRingeX.GetDataByPKRingsatz(ringsatzPK);
                List<int> ringPKs = new List<int>();
                foreach (DSRinge.RingsatzRingXRow row in ringsatzRingeDT.Rows)
                {
                    if (!ringPKs.Contains(row.FK_Ring))
                    {
                        ringPKs.Add(row.FK_Ring);
                    }
                }
                ringeDT = RingProvider.GetDataByPKs(ringPKs);
            }
        }
    }
}
