/*
 * Fixed table-name strings, marked Obsolete. The nested Tables class holds two names, and each
 * name joins a prefix and a table part with a '$' character.
 */
using System;

namespace obverel.brilator.ProduktManager.Components.RingAbgleich.DAL
{
    [Obsolete("fliegt raus")]
    static class NavisionConstants
    {
        public static class Tables
        {
            public const string Item = "Test - BRILATOR of Europe GmbH$Item";
            public const string ProdBOMLine = "Test - BRILATOR of Europe GmbH$Production BOM Line";
        }
    }
}
