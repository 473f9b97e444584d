namespace obverel.brilator.RingManager.Utils.FilterToolstrip
{
    /// <summary>
    /// Plain holder for the filter toolstrip state with no logic of its own. Note that PKHersteller
    /// and PKRegion carry the sentinels 0 and -1, not only keys.
    /// </summary>
    sealed class FilterInfo
    {
        public FilterMode FilterMode { get; set; }

        public FilterTarget FilterTarget { get; set; }

        public bool OnlyNew { get; set; }

        /// <summary>
        /// PK des Herstellers oder 0 oder -1.
        /// 0 steht für alle Hersteller, -1 für kein Filter
        /// </summary>
        public int PKHersteller { get; set; }

        /// <summary>
        /// PK der Region oder 0 oder -1.
        /// 0 steht für alle Regionen, -1 für kein Filter
        /// </summary>
        public int PKRegion { get; set; }

        public string GotoText { get; set; }
    }
}
