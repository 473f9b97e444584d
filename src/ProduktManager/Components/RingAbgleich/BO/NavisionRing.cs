/*
 * Describes one Navision ring: its DIN, position, height as a number and as text, a
 * special-material flag, an article number and highlight flags. Both constructors leave the
 * strings non-null and FormatInfo set, because the parameterized constructor first chains to the
 * parameterless one.
 */
namespace obverel.brilator.ProduktManager.Components.RingAbgleich.BO
{
    [System.Diagnostics.DebuggerDisplay("{DIN} {HoeheText} {ArtikelNr}")]
    class NavisionRing
    {
        #region Construction

        public NavisionRing()
        {
            this.DIN = "";
            this.HoeheText = "";
            this.ArtikelNr = "";
            this.FormatInfo = new NAVRingFormatInfo();
        }

        /// <summary>
        /// Chaining to this() creates FormatInfo and the default strings first; Reihenfolge is not
        /// a parameter, so it stays 0.
        /// </summary>
        public NavisionRing(string din, decimal hoehe, string hoeheText, bool sondermaterial, string anr)
            : this()
        {
            this.DIN = din;
            this.Hoehe = hoehe;
            this.HoeheText = hoeheText;
            this.Sondermaterial = sondermaterial;
            this.ArtikelNr = anr;
        }

        #endregion

        #region Properties

        public string DIN
        {
            get;
            set;
        }

        public int Reihenfolge
        {
            get;
            set;
        }

        public decimal Hoehe
        {
            get;
            set;
        }

        public string HoeheText
        {
            get;
            set;
        }

        public bool Sondermaterial
        {
            get;
            set;
        }

        public string ArtikelNr
        {
            get;
            set;
        }

        public NAVRingFormatInfo FormatInfo
        {
            get;
            set;
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Copies all seven properties and clones FormatInfo, so highlight changes made on the copy
        /// don't reach the original.
        /// </summary>
        internal NavisionRing Clone()
        {
            return new NavisionRing
            {
                ArtikelNr = this.ArtikelNr,
                DIN = this.DIN,
                FormatInfo = this.FormatInfo.Clone(),
                Hoehe = this.Hoehe,
                HoeheText = this.HoeheText,
                Reihenfolge = this.Reihenfolge,
                Sondermaterial = this.Sondermaterial
            };
        }

        #endregion

        #region Extra

        /// <summary>
        /// A single shared instance with empty strings and zero values. Its properties are
        /// settable, so writing to it changes what every reader of Empty sees.
        /// </summary>
        public static readonly NavisionRing Empty = new NavisionRing();

        #endregion
    }
}
