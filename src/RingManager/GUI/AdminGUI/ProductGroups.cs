/*
 * Per product group (Ringe, LSS, Kolben), holds whether the group is used and whether its new
 * flags are kept.
 */
namespace obverel.brilator.RingManager.GUI.AdminGUI
{
    public class ProductGroups
    {
        public bool UseRinge { get; set; }
        public bool UseLSS { get; set; }
        public bool UseKolben { get; set; }

        public bool KeepNewFlagsForRinge { get; set; }
        public bool KeepNewFlagsForLSS { get; set; }
        public bool KeepNewFlagsForKolben { get; set; }
    }
}
