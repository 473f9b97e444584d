namespace obverel.brilator.RingManager.GUI.RingGUI
{
    /// <summary>
    /// Fixed grid column positions; change them together with the grid layout.
    /// </summary>
    static class ColIndex
    {
        public const int PK = 1;
        public const int Spezifikation = 2;
        public const int Bild1 = 3;
        public const int Bild2 = 4;
    }
}
