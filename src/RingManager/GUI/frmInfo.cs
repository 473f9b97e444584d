/*
 * Shows a dialog with the program's assembly version and facts about the connected database: its
 * file name, version and creation date. The constructor localizes the label prefixes through the
 * language manager, then fills the labels once in ShowInfo. Version and date come from the
 * customer-version provider or the database-version provider, depending on the kind of
 * installation. A link label opens a configured address through the system shell. Errors are
 * written to the class logger; only a failed link is also shown to the user.
 */
using System;
using System.IO;
using System.Reflection;
using System.Resources;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Security.Authentication;

using obverel.brilator.RingManager.GUI;
using obverel.brilator.RingManager.Utils;
using obverel.brilator.RingManager.DAL;
using obverel.brilator.ProduktManager.DAL;

namespace obverel.brilator.RingManager.GUI
{
    public class frmInfo : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        #region Felder
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblRingmanager;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblDBFile;

		private System.Windows.Forms.Label lblDBVersion;
        private System.Windows.Forms.Label lblDB;
		private System.Windows.Forms.Label lblDBCreatedAt;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.LinkLabel lnklblBRILATOREurope;
        private readonly LanguageManager _lm;
        /// <summary>
        /// German fallback prefixes. The constructor replaces each one with the localized text plus
        /// ": " before ShowInfo reads them.
        /// </summary>
        private readonly string _textDBVersion = "Version: ";
        private readonly string _textDBFile = "Datei: ";
        private readonly string _textDBCreatedAt = "erstellt am: ";
		#endregion

		public frmInfo(LanguageManager lm)
		{
			InitializeComponent();
            _lm = lm;
            this.Text = _lm.GetText(BezeichnerID.frmMainCaption);
            _textDBVersion = _lm.GetText(BezeichnerID.infoDBVersion) + ": ";
            _textDBFile = _lm.GetText(BezeichnerID.infoDBFile) + ": ";
            _textDBCreatedAt = _lm.GetText(BezeichnerID.infoDBCreatedAt) + ": ";
			// ShowInfo must run after the prefixes are set, since it builds every label text from
			// them.
			ShowInfo();
		}

        /// <summary>
        /// Chains to the first constructor, so ShowInfo has already run by this point. The file
        /// label set here overwrites whatever ShowInfo derived from the connection.
        /// </summary>
        public frmInfo(LanguageManager lm, string nedbName) : this(lm)
        {
            lblDBFile.Text = _textDBFile + nedbName;
        }

		private void ShowInfo()
		{
			try
			{
                #region Versions-Infos
                // Anwendung
                string aVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
				// The application version is shown behind the database version prefix.
				lblVersion.Text = _textDBVersion + aVersion;
                lblDB.Text = _lm.GetText(BezeichnerID.infoDB);
                // Defaults
                lblDBVersion.Text = _textDBVersion + "???";
                lblDBFile.Text = _textDBFile + "???";
                lblDBCreatedAt.Text = _textDBCreatedAt + "???";
                if (TableAdapterManager2.Connection != null)
                {
                    // The connection string is parsed as OLE DB to get the data source path, and
                    // only its file name is shown.
                    OleDbConnectionStringBuilder conStrBuilder = new OleDbConnectionStringBuilder(TableAdapterManager2.Connection.ConnectionString);
                    lblDBFile.Text = _textDBFile + GetDBFileName(conStrBuilder.DataSource);
                    // A customer installation shows its own version and creation date. Otherwise
                    // the label shows the current version's working name and the date the last
                    // version was closed.
                    if (KundenVersionProvider.IsKundenVersion)
                    {
                        lblDBCreatedAt.Text = _textDBCreatedAt + KundenVersionProvider.GetCurVersionCreatedAt().ToShortDateString();
                        lblDBVersion.Text = _textDBVersion + KundenVersionProvider.GetCurVersion();
                    }
                    else
                    {
                        lblDBVersion.Text = _textDBVersion + DBVersionProvider.GetCurrentVersion().ArbeitsName;
                        lblDBCreatedAt.Text = _textDBCreatedAt + DBVersionProvider.GetLastVersion().GeschlossenAm;
                    }
                }
				else
				{
					// Without a connection the labels show a dash, which tells "no database" apart
					// from a failed lookup that leaves "???".
					lblDBVersion.Text	= _textDBVersion + "-";
					lblDBFile.Text		= _textDBFile + "-";
					lblDBCreatedAt.Text	= _textDBCreatedAt + "-";
				}
				#endregion
			}
			catch(Exception e)
			{
				_log.Error(e);
			}
		}
			
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void lnklblBRILATOREurope_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
            try
            {
                string website = ProduktManager.Properties.Settings.Default.NERMWebLink;
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                // Shell execution lets the operating system open the configured address with its
                // default handler. Any failure is logged and also shown in a warning box.
                p.StartInfo.UseShellExecute = true;
                p.StartInfo.FileName = website;
                p.Start();
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                string title = "NE-Webseite anzeigen";
                string text = "Die Webseite konnte nicht angezeigt werden.";
                text += Environment.NewLine + "Fehlermeldung: " + ex.Message;
                MessageBox.Show(this, text, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
		}

        /// <summary>
        /// Returns the last path segment of dataSource. FileInfo handles normal paths. If it
        /// throws, the fallback walks backwards and collects characters up to the last backslash,
        /// so C:\db\x.mdb yields x.mdb; a string with no backslash is returned whole. A null source
        /// fails in both branches and yields "???".
        /// </summary>
        private string GetDBFileName(string dataSource)
        {
            try
            {
                FileInfo fi = new FileInfo(dataSource);
                return fi.Name;
            }
            catch
            {
                try
                {
                    string result = "";
                    for (int i = dataSource.Length - 1; i >= 0; i--)
                    {
                        if (dataSource[i] != '\\')
                            result = dataSource[i] + result;
                        else
                            return result;
                    }
                    return dataSource;
                }
                catch (Exception e)
                {
                    _log.Error(e);
                    return "???";
                }
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Logger for this form, used by ShowInfo, the link handler and GetDBFileName.
        /// </summary>
        private static readonly log4net.ILog _log =
                     log4net.LogManager.GetLogger(
                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfo));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblRingmanager = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblDBFile = new System.Windows.Forms.Label();
            this.lblDBVersion = new System.Windows.Forms.Label();
            this.lblDB = new System.Windows.Forms.Label();
            this.lblDBCreatedAt = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lnklblBRILATOREurope = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(435, 275);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblRingmanager
            // 
            this.lblRingmanager.AutoSize = true;
            this.lblRingmanager.BackColor = System.Drawing.Color.White;
            this.lblRingmanager.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRingmanager.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(40)))), ((int)(((byte)(118)))));
            this.lblRingmanager.Location = new System.Drawing.Point(237, 65);
            this.lblRingmanager.Name = "lblRingmanager";
            this.lblRingmanager.Size = new System.Drawing.Size(84, 13);
            this.lblRingmanager.TabIndex = 1;
            this.lblRingmanager.Text = "NE Motorteile";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.White;
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(40)))), ((int)(((byte)(118)))));
            this.lblVersion.Location = new System.Drawing.Point(237, 83);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(87, 13);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.Text = "Version 1.3.4711";
            // 
            // lblDBFile
            // 
            this.lblDBFile.AutoSize = true;
            this.lblDBFile.BackColor = System.Drawing.Color.White;
            this.lblDBFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(40)))), ((int)(((byte)(118)))));
            this.lblDBFile.Location = new System.Drawing.Point(237, 171);
            this.lblDBFile.Name = "lblDBFile";
            this.lblDBFile.Size = new System.Drawing.Size(80, 13);
            this.lblDBFile.TabIndex = 3;
            this.lblDBFile.Text = "Datei: A10.mdb";
            // 
            // lblDBVersion
            // 
            this.lblDBVersion.AutoSize = true;
            this.lblDBVersion.BackColor = System.Drawing.Color.White;
            this.lblDBVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(40)))), ((int)(((byte)(118)))));
            this.lblDBVersion.Location = new System.Drawing.Point(237, 153);
            this.lblDBVersion.Name = "lblDBVersion";
            this.lblDBVersion.Size = new System.Drawing.Size(67, 13);
            this.lblDBVersion.TabIndex = 4;
            this.lblDBVersion.Text = "Version: A10";
            // 
            // lblDB
            // 
            this.lblDB.AutoSize = true;
            this.lblDB.BackColor = System.Drawing.Color.White;
            this.lblDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(40)))), ((int)(((byte)(118)))));
            this.lblDB.Location = new System.Drawing.Point(237, 135);
            this.lblDB.Name = "lblDB";
            this.lblDB.Size = new System.Drawing.Size(122, 13);
            this.lblDB.TabIndex = 5;
            this.lblDB.Text = "Ringsatz-Datenbank";
            // 
            // lblDBCreatedAt
            // 
            this.lblDBCreatedAt.AutoSize = true;
            this.lblDBCreatedAt.BackColor = System.Drawing.Color.White;
            this.lblDBCreatedAt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(40)))), ((int)(((byte)(118)))));
            this.lblDBCreatedAt.Location = new System.Drawing.Point(237, 189);
            this.lblDBCreatedAt.Name = "lblDBCreatedAt";
            this.lblDBCreatedAt.Size = new System.Drawing.Size(114, 13);
            this.lblDBCreatedAt.TabIndex = 6;
            this.lblDBCreatedAt.Text = "erstellt am: 31.12.2008";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(329, 217);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.BackColor = System.Drawing.Color.White;
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(40)))), ((int)(((byte)(118)))));
            this.lblInfo.Location = new System.Drawing.Point(237, 101);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(28, 13);
            this.lblInfo.TabIndex = 8;
            this.lblInfo.Text = "Info:";
            // 
            // lnklblBRILATOREurope
            // 
            this.lnklblBRILATOREurope.AutoSize = true;
            this.lnklblBRILATOREurope.BackColor = System.Drawing.Color.White;
            this.lnklblBRILATOREurope.Location = new System.Drawing.Point(271, 101);
            this.lnklblBRILATOREurope.Name = "lnklblBRILATOREurope";
            this.lnklblBRILATOREurope.Size = new System.Drawing.Size(108, 13);
            this.lnklblBRILATOREurope.TabIndex = 9;
            this.lnklblBRILATOREurope.TabStop = true;
            this.lnklblBRILATOREurope.Text = "www.motorteile.example";
            this.lnklblBRILATOREurope.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblBRILATOREurope_LinkClicked);
            // 
            // frmInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(429, 270);
            this.Controls.Add(this.lnklblBRILATOREurope);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblDBCreatedAt);
            this.Controls.Add(this.lblDB);
            this.Controls.Add(this.lblDBVersion);
            this.Controls.Add(this.lblDBFile);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblRingmanager);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmInfo";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

    }
}
