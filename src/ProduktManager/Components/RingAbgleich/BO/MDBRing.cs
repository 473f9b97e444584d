/*
 * Describes one ring of an MDB ring set: its keys, DIN, height as a number and as text, a
 * special-material flag and highlight flags. The constructor fills DIN, HoeheText and FormatInfo
 * so none of them starts null, and Clone relies on FormatInfo being non-null.
 */
namespace obverel.brilator.ProduktManager.Components.RingAbgleich.BO
{
    [System.Diagnostics.DebuggerDisplay("{DIN} {HoeheText} {PKRing}")]
    class MDBRing
    {
        #region Construction

        public MDBRing()
        {
            this.DIN = "";
            this.HoeheText = "";
            this.FormatInfo = new MDBRingFormatInfo();
        }

        #endregion

        #region Properties

        public int PKRingsatzRing
        {
            get;
            set;
        }

        public int PKRing
        {
            get;
            set;
        }

        public string DIN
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

        public MDBRingFormatInfo FormatInfo
        {
            get;
            set;
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Copies every property and also clones FormatInfo, so changing highlight flags on the
        /// copy leaves the original unchanged; the strings are shared, which is harmless because
        /// .NET strings are immutable.
        /// </summary>
        internal MDBRing Clone()
        {
            return new MDBRing
            {
                DIN = this.DIN,
                Hoehe = this.Hoehe,
                HoeheText = this.HoeheText,
                PKRing = this.PKRing,
                PKRingsatzRing = this.PKRingsatzRing,
                Sondermaterial = this.Sondermaterial,
                FormatInfo = this.FormatInfo.Clone()
            };
        }

        #endregion
    }
}
