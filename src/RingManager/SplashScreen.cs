using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace obverel.brilator.RingManager
{
    /// <summary>
    /// Start screen with the program's name and version. Program runs it with Application.Run
    /// before the main window, so it closes itself when its timer runs out.
    /// </summary>
    public class SplashScreen : Form
    {
        private readonly Timer _timer;

        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 140);
            BackColor = Color.White;

            Label lblName = new Label();
            lblName.Text = "NE ProduktManager";
            lblName.Font = new Font(Font.FontFamily, 18F, FontStyle.Bold);
            lblName.TextAlign = ContentAlignment.MiddleCenter;
            lblName.SetBounds(0, 25, 360, 50);

            Label lblVersion = new Label();
            lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
            lblVersion.TextAlign = ContentAlignment.MiddleCenter;
            lblVersion.SetBounds(0, 80, 360, 25);

            Controls.Add(lblName);
            Controls.Add(lblVersion);

            _timer = new Timer();
            _timer.Interval = 2000;
            _timer.Tick += new EventHandler(timer_Tick);
            _timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            _timer.Stop();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
