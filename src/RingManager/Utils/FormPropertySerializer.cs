/*
 * Converts a form's Location and Size to text of the form X,Y/Width,Height and back: a form at
 * (100, 50) sized 400×300 gives 100,50/400,300.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace obverel.brilator.RingManager.Utils
{
    public sealed class FormPropertySerializer
    {
        public static string Serialize(Form form)
        {
            Point location = form.Location;
            Size size = form.Size;
            string propertyValue =  String.Concat(
                location.X, ",", location.Y, "/",
                size.Width, ",", size.Height);
            return propertyValue;
        }        

        /// <summary>
        /// Input not in that shape makes the array indexing or int.Parse throw.
        /// </summary>
        public static void Deserialize(string value, out Point location, out Size size)
        {
            string[] sections = value.Split('/');
            string[] loc = sections[0].Split(',');
            location = new Point(int.Parse(loc[0]), int.Parse(loc[1]));
            string[] sz = sections[1].Split(',');
            size = new Size(int.Parse(sz[0]), int.Parse(sz[1]));
        }
    }
}
