/*
 * Throws an ApplicationException with the given message whenever the condition is true.
 */
using System;

namespace obverel.brilator.RingManager.Utils
{
    static class ThrowEx
    {
        public static void IfTrue(bool condition, string msg)
        {
            if (condition)
            {
                throw new ApplicationException(msg);
            }
        }
    }
}
