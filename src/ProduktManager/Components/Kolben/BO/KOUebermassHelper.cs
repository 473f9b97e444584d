/*
 * Holds a display text paired with an integer sort position, and the debugger view shows both.
 */
using System.Drawing.Drawing2D;

namespace obverel.brilator.ProduktManager.Components.Kolben.BO
{
    [System.Diagnostics.DebuggerDisplay("{Text} {Order}")]
    class KOUebermassHelper
    {
        public string Text { get; set; }
        public int Order { get; set; }
    }
}
