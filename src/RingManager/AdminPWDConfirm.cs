/*
 * Password prompt: OK compares the trimmed input with the password given to the constructor and,
 * on a match, sets Confirmed and closes the form. Cancel or any other way of closing leaves
 * Confirmed false.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace obverel.brilator.RingManager
{
    public partial class AdminPWDConfirm : Form
    {
        #region private fields
        private readonly string _pwd;
        private bool _confirmed;
        /// <summary>
        /// Delay in milliseconds after a wrong entry; it grows by 1000 per failure up to 5000,
        /// giving waits of 1, 2, 3, 4, 5, 5 … seconds.
        /// </summary>
        private int _waitTime = 1000;
        #endregion private fields

        #region Constructor
        public AdminPWDConfirm(string pwd)
        {
            _pwd = pwd;
            _confirmed = false;
            InitializeComponent();
        }
        #endregion Constructor

        #region private methods
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Leading and trailing spaces in the typed text are ignored.
                string pwd = txtPWD.Text.Trim();
                if (pwd == _pwd)
                {
                    _confirmed = true;
                    Close();
                }
                else
                {
                    lblInfo.Text = @"Das eingegebene Passwort ist falsch."
                        + Environment.NewLine + @"Bitte Passwort erneut eingeben:";
                    txtPWD.Clear();
                    // Sleeps on the UI thread, so the form does not respond during the delay; the
                    // finally block restores the cursor afterwards.
                    Thread.Sleep(_waitTime);
                    if (_waitTime < 5000)
                    {
                        _waitTime += 1000;
                    }
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion private methods

        #region Public Properties
        public bool Confirmed
        {
            get
            {
                return _confirmed;
            }
        }
        #endregion Public Properties

        /// <summary>
        /// Stops the timer on its first tick, so this handler runs only once.
        /// </summary>
        private void timerSkip_Tick(object sender, EventArgs e)
        {
            timerSkip.Stop();
        }
    }
}
