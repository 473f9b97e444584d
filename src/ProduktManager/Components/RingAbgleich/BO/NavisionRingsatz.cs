/*
 * Describes one Navision ring set: its string key, article number, NENr, bore, rings, highlight
 * flags, a list of heights and an optional reference to another set. The constructor gives every
 * reference-typed property a non-null value except PKRingsatz and RefRingsatz, and it sets both
 * flags to false.
 */
namespace obverel.brilator.ProduktManager.Components.RingAbgleich.BO
{
    using System.Collections.Generic;
    using System.Diagnostics;

    [DebuggerDisplay("{NENr} {ArtikelNr}")]
    class NavisionRingsatz
    {
        #region Constructors

        public NavisionRingsatz()
        {
            this.ArtikelNr = "";
            this.NENr = "";
            this.Ringe = new List<NavisionRing>();
            this.FormatInfo = new NAVRingsatzFormatInfo();
            this.HoeheInfo = new List<decimal>();
            this.HasCircularRef = false;
            this.HasRingeAndRef = false;
        }
        
        #endregion

        #region Properties

        public string PKRingsatz 
        {
            get;
            set;
        }

        public string ArtikelNr
        {
            get;
            set;
        }

        public string NENr
        {
            get;
            set;
        }

        public decimal Bohrung
        {
            get;
            set;
        }

        public List<NavisionRing> Ringe
        {
            get;
            set;
        }

        public NAVRingsatzFormatInfo FormatInfo
        {
            get;
            set;
        }

        public List<decimal> HoeheInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Stays null unless it is assigned. Because it points to another NavisionRingsatz,
        /// instances can form chains or cycles, so any code that follows these links must be able
        /// to stop.
        /// </summary>
        public NavisionRingsatz RefRingsatz
        {
            get;
            set;
        }

        public bool HasCircularRef
        {
            get;
            set;
        }

        public bool HasRingeAndRef
        {
            get;
            set;
        }

        #endregion
    }
}
