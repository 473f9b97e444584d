/*
 * Holds highlight flags for an MDB ring set's NENr and bore, plus HasInfo, which the constructor
 * sets to false.
 */
namespace obverel.brilator.ProduktManager.Components.RingAbgleich.BO
{
    class MDBRingsatzFormatInfo
    {
        public MDBRingsatzFormatInfo()
        {
            this.HasInfo = false;
        }

        public bool HasInfo { get; set; }
        
        public bool HighlightNENr { get; set; }

        public bool HighlightBohrung { get; set; }

        /// <summary>
        /// MemberwiseClone copies all three bools by value, so the copy is independent.
        /// </summary>
        public MDBRingsatzFormatInfo Clone()
        {
            return (MDBRingsatzFormatInfo)this.MemberwiseClone();
        }
    }
}
