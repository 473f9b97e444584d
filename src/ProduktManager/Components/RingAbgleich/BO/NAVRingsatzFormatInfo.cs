/*
 * Holds HasInfo, which starts as false, and highlight flags for a Navision ring set's NENr and
 * bore; unlike MDBRingsatzFormatInfo, this class has no Clone method.
 */
namespace obverel.brilator.ProduktManager.Components.RingAbgleich.BO
{
    class NAVRingsatzFormatInfo
    {
        public NAVRingsatzFormatInfo()
        {
            this.HasInfo = false;
        }

        public bool HasInfo { get; set; }
        
        public bool HighlightNENr { get; set; }

        public bool HighlightBohrung { get; set; }
    }
}
