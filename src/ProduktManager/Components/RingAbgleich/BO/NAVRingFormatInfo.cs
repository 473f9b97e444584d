/*
 * Holds the DIN and height highlight flags for a Navision ring; the DebuggerDisplay attribute
 * shows both flags in the debugger.
 */
namespace obverel.brilator.ProduktManager.Components.RingAbgleich.BO
{
    using System.Diagnostics;

    [DebuggerDisplay("DIN: {HighlightDIN} Höhe: {HighlightHoehe}")]
    class NAVRingFormatInfo
    {
        #region Properties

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

        #region Internal methods

        /// <summary>
        /// Builds a new instance with both flags copied, which gives the same result as a
        /// memberwise copy because only bool values are held.
        /// </summary>
        internal NAVRingFormatInfo Clone()
        {
            return new NAVRingFormatInfo
            {
                HighlightDIN = this.HighlightDIN,
                HighlightHoehe = this.HighlightHoehe
            };
        }

        #endregion
    }
}
