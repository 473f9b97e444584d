/*
 * Concatenates s count times, so ("ab", 3) gives "ababab"; a zero or negative count gives an empty
 * string.
 */
using System.Windows.Forms;

namespace obverel.brilator.RingManager.Utils
{
    static class StringHelper
    {
        public static string Repeate(string s, int count)
        {
            string result = "";
            
            for (int i = 0; i < count; i++)
            {
                result = result + s;
            }

            return result;
        }
    }
}
