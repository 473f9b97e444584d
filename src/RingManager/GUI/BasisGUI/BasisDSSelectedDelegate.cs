namespace obverel.brilator.RingManager.GUI.BasisGUI
{
    /// <summary>
    /// Passes the key basisPK of the selected entry to subscribers.
    /// </summary>
    public delegate void BasisDSSelected(int basisPK);
}
