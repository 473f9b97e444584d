namespace obverel.brilator.RingManager.GUI.LS.MotorGUI
{
    /// <summary>
    /// Signals that loading begins; it is paired with StopLoadingData.
    /// </summary>
    public delegate void StartLoadingData();
}
