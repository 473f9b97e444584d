using System;
using System.Linq;
using System.Windows.Forms;

namespace ProduktManager.Tests
{
    internal static class MessageBoxes
    {
        /// <summary>
        /// Runs action; returns the caption of a message box it showed (closed at once), or null.
        /// </summary>
        internal static string CloseWhile(Action action)
        {
            string shown = null;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (box != null)
                    {
                        shown = box.Text;
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }
    }
}
