/*
 * Shows a Yes/No/Cancel question box and runs the callback that matches the pressed button; the
 * short overload only handles Yes.
 */
using System.Windows.Forms;

namespace obverel.brilator.RingManager.Utils
{
    internal static class YesNoCancelDialog
    {
        public static void Show(IWin32Window owner, string text, string caption
            , YesAction yesAction
            , NoAction noAction
            , CancelAction cancelAction)
        {

            // Closing the box with Escape or the close button yields Cancel for this button set.
            DialogResult result = MessageBox.Show(owner, text, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            switch (result)
            {
                case DialogResult.Yes:
                    // A null callback means nothing happens for that answer.
                    if (yesAction != null)
                    {
                        yesAction();
                    }
                    break;
                case DialogResult.No:
                    if (noAction != null)
                    {
                        noAction();
                    }
                    break;
                case DialogResult.Cancel:
                    if (cancelAction != null)
                    {
                        cancelAction();
                    }
                    break;
            }
        }

        public static void Show(IWin32Window owner, string text, string caption
            , YesAction yesAction)
        {
            // No and Cancel get null, so those answers only close the box.
            Show(owner, text, caption, yesAction, null, null);
        }
    }
}
