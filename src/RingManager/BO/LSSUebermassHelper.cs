namespace obverel.brilator.RingManager.BO
{
    /// <summary>
    /// One oversize of a bearing-shell set, kept in LagerschalenSatzReportObject.Uebermasse.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{Text} {Order}")]
    class LSSUebermassHelper
    {
        public string Text { get; set; }
        public int Order { get; set; }
    }
}
