/*
 * Report row model. KolbenReportRowType marks each row as Data, TNR or VE, and each
 * KolbenReportData instance carries an integer PK plus up to nine cell texts in Col1 to Col9.
 * Unset columns stay null.
 */
using System;

namespace obverel.brilator.ProduktManager.Components.Kolben.GUI.Utils
{
    enum KolbenReportRowType
    {
        Data,
        TNR,
        VE

    }

    class KolbenReportData
    {
        public KolbenReportRowType Type { get; set; }
        public int PK { get; set; }
        public string Col1 { get; set; }
        public string Col2 { get; set; }
        public string Col3 { get; set; }
        public string Col4 { get; set; }
        public string Col5 { get; set; }
        public string Col6 { get; set; }
        public string Col7 { get; set; }
        public string Col8 { get; set; }
        public string Col9 { get; set; }
    }
}
