/*
 * Holds the display texts for one bearing shell set line of a report, together with its source
 * data and row. It also collects the set numbers that share this line. CalcKey builds the grouping
 * key from the four dimension texts, so it must run after those texts are set.
 */
using System.Collections.Generic;
using obverel.brilator.RingManager.BO.Utils;
using obverel.brilator.ProduktManager.DAL.LS;
using obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters;
using System.Diagnostics;


namespace obverel.brilator.RingManager.BO
{
    [DebuggerDisplay("{BezeichnungText} {WellenmassText} {GehaeusemassText} {BreiteText} {WandstaerkeText}")] 
    class LagerschalenSatzReportDetails
    {

        public LagerschalenSatzReportDetails()
        {
            // The constructor starts every text and the number list as empty rather than null.
            LSSetNumbers = new List<int>();

            BezeichnungText = "";
            AnzahlHaelftenText = "";
            WellenmassText = "";
            GehaeusemassText = "";
            BreiteText = "";
            WandstaerkeText = "";
        }

        public LSSBaseData OrgData { get; set; }
        public DSLSS.QAppLagerschalensatzXRow Row { get; set; }

        public int Nummer { get; set; }
        public string BezeichnungText { get; set; }
        public string AnzahlHaelftenText { get; set; }
        public string WellenmassText { get; set; }
        public string GehaeusemassText { get; set; }
        public string BreiteText { get; set; }
        public string WandstaerkeText { get; set; }
        public string Key { get; set; }

        public List<int> LSSetNumbers { get; set; }


        /// <summary>
        /// berechnet KEY, auf den gegroüppiert wird
        /// Es müssen dabei die Originaldaten vorliegen - keine formatierten Strings
        /// </summary>
        public void CalcKey()
        {
            // For example, dimension texts "50", "60", "20" and "5" give the key "50_60_20_5".
            // BezeichnungText and AnzahlHaelftenText are not part of the key, so entries that
            // differ only in those texts get the same key.
            string key = "";
            key += WellenmassText;
            key += "_";
            key += GehaeusemassText;
            key += "_";
            key += BreiteText;
            key += "_";
            key += WandstaerkeText;
            Key = key;
        }
    }
}
