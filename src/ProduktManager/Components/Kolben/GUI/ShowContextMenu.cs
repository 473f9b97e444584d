/*
 * Delegate signature that passes a Point location and an optional nullable int key to show a
 * context menu.
 */
using System.Drawing;

namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
    public delegate void ShowContextMenu(Point location, int? pk);
}
