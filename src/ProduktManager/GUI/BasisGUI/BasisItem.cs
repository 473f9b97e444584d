/*
 * Holds one row of basis data as a plain property bag: manufacturer, engine, vehicle and dimension
 * details, a ring set reference with its position, and two decimal values, with no logic of its
 * own.
 */
namespace obverel.brilator.ProduktManager.GUI.BasisGUI
{
    /// <summary>
    /// The debugger shows each instance as its key, manufacturer, engine and model.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{PK} {Hersteller} {Motor} {Modell}")]
    internal sealed class BasisItem
    {
        public int PK { get; set; }

        public string Info { get; set; }
        public string Hersteller { get; set;}
        public int FKHersteller { get; set; }
        public string Motor { get; set;}
        public bool Dieselmotor { get; set; }
        public string CCM { get; set; }
        public string Zylinder { get; set;}
        public string Leistung { get; set;}
        public string Modell { get; set;}
        public string Baujahr { get; set;}
        public string Bohrung { get; set; }
        public string HoeheText { get; set; }
        public int FKRingsatz { get; set; }
        public string NENr { get; set; }
        public string Verkaufseinheit { get; set; }
        public decimal H1 { get; set; }
        public decimal H2 { get; set; }
        /// <summary>
        /// Second sort key in BasisComparer, after Hersteller and before Zylinder.
        /// </summary>
        public int RingsatzPosition { get; set; }

        public BasisItem()
        {
        }
    }
}
