namespace obverel.brilator.RingManager.GUI.LS.MotorGUI
{
    /// <summary>
    /// Signals that loading has ended; it is paired with StartLoadingData.
    /// </summary>
    public delegate void StopLoadingData(); 
}
