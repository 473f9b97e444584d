/*
 * Orders BasisItem values by Hersteller, then by RingsatzPosition, then by Zylinder. Zylinder is a
 * string, so "10" sorts before "4".
 */
using System;
using System.Collections.Generic;

namespace obverel.brilator.ProduktManager.GUI.BasisGUI
{
    internal sealed class BasisComparer : IComparer<BasisItem>
    {
        public int Compare(BasisItem x, BasisItem y)
        {
            if (x.Hersteller != y.Hersteller)
            {
                return x.Hersteller.CompareTo(y.Hersteller);
            }

            if (x.RingsatzPosition != y.RingsatzPosition)
            {
                return x.RingsatzPosition.CompareTo(y.RingsatzPosition);
            }

            return x.Zylinder.CompareTo(y.Zylinder);
        }
    }
}
