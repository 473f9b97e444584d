/*
 * Single row of a search result that holds either a motor hit or a ring-set hit as display
 * strings. Each constructor fills the same text properties from a different source type and sets
 * SearchResultType to show which source was used. Columns that don't apply to a source are set to
 * empty strings.
 */
namespace obverel.brilator.ProduktManager.DAL.Search
{
    [System.Diagnostics.DebuggerDisplay("{SearchResultType} {PK} {Hersteller} {Motor} {Modell}")]
    internal class SearchResult
    {
        public SearchResult()
        {
            
        }

        /// <summary>
        /// Motor hit: numeric CCM, cylinder count and bore are turned into text, Ringsatz is empty,
        /// and HL, PL and AS take the motor's NE numbers.
        /// </summary>
        public SearchResult(GUI.LS.MotorGUI.MotorData motorData)
            : this()
        {
            SearchResultType = SearchResultType.LSS;

            PK = motorData.PKMotor;
            Info = motorData.Info;
            Hersteller = motorData.Hersteller;
            Motor = motorData.Kennung;
            Modell = motorData.Fahrzeug;
            CCM = ToCCMText(motorData.CCM);
            Zylinder = motorData.Zylinder.ToString();
            Bohrung = ToBohrungText(motorData.Bohrung);
            Ringsatz = "";

            HL = motorData.HLNENo;
            PL = motorData.PLNENo;
            AS = motorData.ASNENo;
        }

        /// <summary>
        /// Ring-set hit: the source fields are already strings and are copied unchanged, the
        /// ring-set NE number goes into Ringsatz, and HL, PL and AS stay empty.
        /// </summary>
        public SearchResult(GUI.BasisGUI.BasisItem motorData)
            : this()
        {
            SearchResultType = SearchResultType.Ringsatz;

            PK = motorData.PK;
            Info = motorData.Info;
            Hersteller = motorData.Hersteller;
            Motor = motorData.Motor;
            Modell = motorData.Modell;
            CCM = motorData.CCM;
            Zylinder = motorData.Zylinder;
            Bohrung = motorData.Bohrung;
            Ringsatz = motorData.NENr;

            HL = "";
            PL = "";
            AS = "";
        }

        public SearchResultType SearchResultType { get; set; }

        public int PK { get; set; }
        public string Info { get; set; }
        public string Hersteller { get; set; }
        public string Motor { get; set; }
        public string Modell { get; set; }
        public string CCM { get; set; }
        public string Zylinder { get; set; }
        public string Bohrung { get; set; }

        public string Ringsatz { get; set; }
        public string HL { get; set; }
        public string PL { get; set; }
        public string AS { get; set; }




        /// <summary>
        /// Plain integer text with no grouping, for example 1598 becomes "1598".
        /// </summary>
        internal string ToCCMText(int ccm)
        {
            return ccm.ToString();
        }

        /// <summary>
        /// Uses the default decimal format and the current culture's separator, and keeps the
        /// value's stored scale, so 82.50 stays "82.50".
        /// </summary>
        internal string ToBohrungText(decimal bohrung)
        {
            return bohrung.ToString();
        }



    }
}
