/*
 * Holds two highlight flags for an MDB ring, one for its DIN and one for its height.
 */
namespace obverel.brilator.ProduktManager.Components.RingAbgleich.BO
{
    class MDBRingFormatInfo
    {
        #region Publicd properties

        public bool HighlightDIN 
        { 
            get; 
            set; 
        }

        public bool HighlightHoehe 
        { 
            get; 
            set; 
        }

        #endregion

        #region Public methods

        /// <summary>
        /// MemberwiseClone gives a full independent copy here because the class holds only bool
        /// values.
        /// </summary>
        public MDBRingFormatInfo Clone()
        {
            return (MDBRingFormatInfo)this.MemberwiseClone();
        }

        #endregion
    }
}
