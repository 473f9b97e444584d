namespace obverel.brilator.ProduktManager.Components.RingAbgleich.BO
{
    /// <summary>
    /// One production BOM line of an ERP ring set: PKRing is the No_ of the line, a ring's
    /// ArtikelNr or the ArtikelNr of another ring set; LineNo is null when the line has none.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{PKRing} {LineNo}")]
    class NavRingsatzRingData
    {
        public string PKRing
        {
            get;
            set;
        }

        public int? LineNo
        {
            get;
            set;
        }
    }
}
