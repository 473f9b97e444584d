namespace obverel.brilator.RingManager.GUI.RingGUI
{
    /// <summary>
    /// Selects which of the two image slots, Bild1 or Bild2, is meant.
    /// </summary>
    enum ImageType
    {
        Bild1,
        Bild2
    }
}
