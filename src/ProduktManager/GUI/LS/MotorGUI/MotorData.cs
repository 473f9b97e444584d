/*
 * Holds one motor's display data: its key, manufacturer, dimensions and identifiers, the flags
 * HasHL to HasPB with their matching NENo strings, and the related Lagerschalen set data. The
 * class has only plain properties and computes nothing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using obverel.brilator.RingManager.BO;
using obverel.brilator.RingManager.BO.Utils;


namespace obverel.brilator.ProduktManager.GUI.LS.MotorGUI
{
    /// <summary>
    /// Shows PKMotor, Hersteller and Kennung in the debugger.
    /// </summary>
    [DebuggerDisplay("{PKMotor} {Hersteller} {Kennung}")]
    internal sealed class MotorData
    {
        public int PKMotor { get; set; }
        public string Info { get; set; }
        public string Hersteller { get; set; }
        public decimal Bohrung { get; set; }
        public decimal Hub { get; set; }
        public int Zylinder { get; set; }
        public int CCM { get; set; }
        public string Kennung { get; set; }
        public string Fahrzeug { get; set; }
        public Boolean Diesel { get; set; }
        public Boolean HasHL { get; set; }
        public Boolean HasPL { get; set; }
        public Boolean HasAS { get; set; }
        public Boolean HasNWL { get; set; }
        public Boolean HasPB { get; set; }
        public string HLNENo { get; set; }
        public string PLNENo { get; set; }
        public string ASNENo { get; set; }
        public string NWLNENo { get; set; }
        public string PBNENo { get; set; }
        /// <summary>
        /// Not initialized here, so it stays null until a caller assigns a list.
        /// </summary>
        public List<LagerschalenSatzReportObject> LagerschalenSatzReportObjects { get; set; }

        /// <summary>
        /// Created together with the object and exposed without a setter, so callers add to this
        /// one list and it is never null.
        /// </summary>
        private List<LSSBaseData> _lssBaseData = new List<LSSBaseData>();
        public List<LSSBaseData> LSSBaseData { get { return _lssBaseData; } }
    }
}
