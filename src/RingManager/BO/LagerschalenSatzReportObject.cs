using System;
using System.Collections.Generic;

namespace obverel.brilator.RingManager.BO
{
    /// <summary>
    /// One bearing-shell set as the grid and the engine list show it: the header texts, the shells
    /// merged into details and the oversizes.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{NENrText} {MaterialText}")]
    class LagerschalenSatzReportObject
    {
        #region Konstruktor
        /// <summary>
        /// Starts with an empty oversize list, so callers can add to it without a null check.
        /// </summary>
        public LagerschalenSatzReportObject()
        {
            Uebermasse = new List<LSSUebermassHelper>();
        }
        #endregion

        #region Eigenschaften
        public int PK { get; set; }
        public int FKTyp { get; set; }
        public string NENrText { get; set; }
        public string MaterialText { get; set; }
        public bool IsNew { get; set; }
        public bool VisibleToCustomer { get; set; }
        public List<LagerschalenSatzReportDetails> Details { get; set; }
        public List<LSSUebermassHelper> Uebermasse { get; private set; }
        public string InfoText { get; private set; }
        #endregion

        /// <summary>
        /// Sums the set up in one text: NENr and material, then one line per detail with its
        /// name, halves and dimensions. Details must be set.
        /// </summary>
        public void CalcInfoText()
        {
            string info = NENrText + " " + MaterialText;
            foreach (LagerschalenSatzReportDetails d in Details)
            {
                info += Environment.NewLine + d.BezeichnungText.Replace(Environment.NewLine, " ") + ", " + d.AnzahlHaelftenText
                    + ", " + d.WellenmassText + ", " + d.GehaeusemassText;
            }
            InfoText = info;
        }
    }
}
