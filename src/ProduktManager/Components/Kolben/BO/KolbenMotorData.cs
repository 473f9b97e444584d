/*
 * Holds one engine record as plain properties: a numeric key, maker, bore, stroke, cylinder count,
 * displacement, fuel, engine code, model, build-year range and piston notes. The build years are
 * strings, so nothing here parses or range-checks them.
 */
namespace obverel.brilator.ProduktManager.Components.Kolben.BO
{
    [System.Diagnostics.DebuggerDisplay("{PKMotor} {Hersteller} {MotorCode} {Modell}")]
    sealed class KolbenMotorData
    {
        public int PKMotor { get; set; }
        public string Info { get; set; }
        public string Hersteller { get; set; }
        public decimal Bohrung { get; set; }
        public decimal Hub { get; set; }
        public int Zylinder { get; set; }
        public int CCM { get; set; }
        public string Fuel { get; set; }
        public string MotorCode { get; set; }
        public string Modell { get; set; }
        public string BjVon { get; set; }
        public string BjBis { get; set; }
        public string KolbenInfo { get; set; }
    }
}
