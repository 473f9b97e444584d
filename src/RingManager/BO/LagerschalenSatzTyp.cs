using System;

namespace obverel.brilator.RingManager.BO
{
    /// <summary>
    /// Explicit values run from 1 to 6, so no member has the value 0.
    /// </summary>
    enum LagerschalenSatzTyp
    {
        MainBearing = 1,
        ConrodBearing = 2,
        ThrustWasher = 3,
        Bush = 4,
        ConrodBush = 5,
        Half = 6,
    }
}
