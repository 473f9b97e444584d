using System.Collections.Generic;

namespace obverel.brilator.RingManager.GUI.LS.LagerschalenSatzGUI
{
    /// <summary>
    /// Passes the list of selected primary keys after the selection changes.
    /// </summary>
    public delegate void LSSSelectionChanged(List<int> pks);
}
