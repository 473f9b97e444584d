/*
 * Loads the ring-set order rows, either as a table or as a dictionary keyed by PK. It also
 * provides a comparer that orders those rows by Bohrung, then H1, then H2, then NENr.
 */
using System;
using System.Collections.Generic;
using System.Data;

using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.ProduktManager.DAL.DSRingeTableAdapters;

namespace obverel.brilator.RingManager.DAL
{
    internal static class RingsatzReihenfolgeProvider
    {
        internal static DSRinge.RingsatzReihenfolgeXDataTable GetData()
        {
            using (RingsatzReihenfolgeXTableAdapter tAdapter = ProduktManager.DAL.TableAdapterManager2.RingsatzReihenfolgeXTableAdapter)
            {
                return tAdapter.GetData();
            }
        }
        /// <summary>
        /// Add throws ArgumentException if two rows share a PK. An empty table gives an empty
        /// dictionary.
        /// </summary>
        internal static Dictionary<int, DSRinge.RingsatzReihenfolgeXRow> GetDataInDict()
        {
            Dictionary<int, DSRinge.RingsatzReihenfolgeXRow> retVal = new Dictionary<int, DSRinge.RingsatzReihenfolgeXRow>();
            DSRinge.RingsatzReihenfolgeXDataTable tmp = GetData();
            foreach (DSRinge.RingsatzReihenfolgeXRow row in tmp.Rows)
            {
                retVal.Add(row.PK, row);
            }
            return retVal;
        }
    }

    #region RingsatzReihenfolgeComparer
    public sealed class RingsatzReihenfolgeComparer : IComparer<DSRinge.RingsatzReihenfolgeXRow>
    {
        #region IComparer<RingsatzReihenfolgeXRow>
        /// <summary>
        /// Each key decides only when it differs, and later keys are consulted only on ties. For
        /// example, with equal Bohrung and H1 and H2 values of 2 and 3, the result is negative and
        /// x sorts first. Zero comes back only when all four keys are equal.
        /// </summary>
        public int Compare(DSRinge.RingsatzReihenfolgeXRow x, DSRinge.RingsatzReihenfolgeXRow y)
        {
            if (x.Bohrung != y.Bohrung)
            {
                return x.Bohrung.CompareTo(y.Bohrung);
            }
            if (x.H1 != y.H1)
            {
                return x.H1.CompareTo(y.H1);
            }
            if (x.H2 != y.H2)
            {
                return x.H2.CompareTo(y.H2);
            }
            return x.NENr.CompareTo(y.NENr);
        }
        #endregion
    }
    #endregion
}
