/*
 * Describes one MDB ring set: its keys, NENr, bore, a text, its rings and its highlight flags. The
 * constructor initializes both strings, the ring list and FormatInfo, so Clone can run on a fresh
 * instance without null checks.
 */
namespace obverel.brilator.ProduktManager.Components.RingAbgleich.BO
{
    using System.Collections.Generic;
    using System.Diagnostics;

    [DebuggerDisplay("{NENr} {Bohrung} {PKRingsatz}")]
    class MDBRingsatz
    {
        #region Construction

        public MDBRingsatz()
        {
            this.NENr = "";
            this.ModText = "";
            this.Ringe = new List<MDBRing>();
            this.FormatInfo = new MDBRingsatzFormatInfo();
        }

        #endregion

        #region Properties

        public int PKRingsatz
        {
            get;
            set;
        }

        public int PKUebermass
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

        public List<MDBRing> Ringe
        {
            get;
            set;
        }

        public string ModText
        {
            get;
            set;
        }

        public MDBRingsatzFormatInfo FormatInfo
        {
            get;
            set;
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Makes a deep copy: ConvertAll builds a new list and clones each MDBRing, so adding,
        /// removing or editing rings on the copy doesn't touch the original, and FormatInfo is
        /// cloned as well. If Ringe or FormatInfo has been set to null, this call throws a
        /// NullReferenceException.
        /// </summary>
        internal MDBRingsatz Clone()
        {
            return new MDBRingsatz
            {
                NENr = this.NENr,
                PKRingsatz = this.PKRingsatz,
                PKUebermass = this.PKUebermass,
                Bohrung = this.Bohrung,
                ModText = this.ModText,
                Ringe = this.Ringe.ConvertAll(r => r.Clone()),
                FormatInfo = this.FormatInfo.Clone()
            };
        }

        #endregion
    }
}
