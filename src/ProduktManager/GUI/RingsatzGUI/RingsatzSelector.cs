/*
 * Dialog form that lets the user pick one Ringsatz, or a "<keiner>" entry, from a drop-down filled
 * by RingsatzProvider.GetData, and previews the chosen set in a RingsatzViewerCtl. The
 * parameterless constructor builds the controls, restores saved window settings, fills the list
 * and marks the dialog as canceled; the int? constructor then preselects a matching entry. Each
 * change of the drop-down refreshes the preview. Only the select button clears the canceled flag
 * and stores the key, turning the "<keiner>" key -1 into null, and the window settings are saved
 * on every close.
 */
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.ProduktManager.DAL.DSRingeTableAdapters;
using obverel.brilator.RingManager;
using obverel.brilator.RingManager.DAL;
using obverel.brilator.RingManager.GUI.RingsatzGUI;
using de.EldaZo.Espresso.Shell.Services;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Data;

namespace obverel.brilator.ProduktManager.GUI.RingsatzGUI
{
    /// <summary>
    /// RingsatzSelector dient dazu einen Ringsatz (auch optional "keiner") auszuwählen.
    /// </summary>
    /// <example>
    ///    RingsatzSelector ringsatzSelector = new RingsatzSelector(ring.FKEigenschaften);
    ///    ringsatzSelector.ShowDialog(this);
    ///    if (ringsatzSelector.UserCanceled == false)
    ///    {
    ///       // the user did made a selection (but this can be "keiner")
    ///       // ring.FKEigenschaften is a Nullable int
    ///       ring.FKEigenschaften = ringsatzSelector.SelectedRingsatzPK;
    ///    }
    /// </example>
    public class RingsatzSelector : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsslblStatus;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbtnCancel;
        private System.Windows.Forms.ToolStripButton tsbtnSelect;
        private obverel.brilator.RingManager.GUI.RingsatzGUI.RingsatzViewerCtl ringsatzViewerCtl;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label lblRingsatz;
        private System.Windows.Forms.ComboBox cbRingsatz;

        /// <summary>
        /// Created in the constructor before RestoreFormSettings needs it, and used again by the
        /// FormClosing handler to save the window properties.
        /// </summary>
        private readonly ShellAppSettingsService _settingsService;
        /// <summary>
        /// Stays true unless tsbtnSelect_Click runs, so closing the window in any other way reports
        /// a cancel.
        /// </summary>
        private bool _canceled = false;
        /// <summary>
        /// Null until the user confirms; afterwards it holds the chosen key, or null for
        /// "&lt;keiner&gt;".
        /// </summary>
        private int? _selectedPK;
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RingsatzSelector));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbtnCancel = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSelect = new System.Windows.Forms.ToolStripButton();
            this.ringsatzViewerCtl = new obverel.brilator.RingManager.GUI.RingsatzGUI.RingsatzViewerCtl();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblRingsatz = new System.Windows.Forms.Label();
            this.cbRingsatz = new System.Windows.Forms.ComboBox();
            this.statusStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 394);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(416, 22);
            this.statusStrip.TabIndex = 27;
            this.statusStrip.Text = "statusStrip1";
            // 
            // tsslblStatus
            // 
            this.tsslblStatus.Name = "tsslblStatus";
            this.tsslblStatus.Size = new System.Drawing.Size(66, 17);
            this.tsslblStatus.Text = "tsslblStatus";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnCancel,
            this.tsbtnSelect});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(416, 25);
            this.toolStrip.TabIndex = 26;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tsbtnCancel
            // 
            this.tsbtnCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCancel.Image")));
            this.tsbtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCancel.Name = "tsbtnCancel";
            this.tsbtnCancel.Size = new System.Drawing.Size(85, 22);
            this.tsbtnCancel.Text = "Abbrechen";
            this.tsbtnCancel.ToolTipText = "Fenster schliessen";
            this.tsbtnCancel.Click += new System.EventHandler(this.tsbtnCancel_Click);
            // 
            // tsbtnSelect
            // 
            this.tsbtnSelect.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSelect.Image")));
            this.tsbtnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSelect.Name = "tsbtnSelect";
            this.tsbtnSelect.Size = new System.Drawing.Size(85, 22);
            this.tsbtnSelect.Text = "Auswählen";
            this.tsbtnSelect.ToolTipText = "Ringsatz auswählen";
            this.tsbtnSelect.Click += new System.EventHandler(this.tsbtnSelect_Click);
            // 
            // ringsatzViewerCtl
            // 
            this.ringsatzViewerCtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ringsatzViewerCtl.Location = new System.Drawing.Point(10, 58);
            this.ringsatzViewerCtl.Margin = new System.Windows.Forms.Padding(1);
            this.ringsatzViewerCtl.Name = "ringsatzViewerCtl";
            this.ringsatzViewerCtl.Size = new System.Drawing.Size(398, 329);
            this.ringsatzViewerCtl.TabIndex = 50;
            this.ringsatzViewerCtl.TabStop = false;
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(190, 35);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(45, 13);
            this.lblSearch.TabIndex = 49;
            this.lblSearch.Text = "suchen:";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(241, 32);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(115, 20);
            this.txtSearch.TabIndex = 47;
            // 
            // lblRingsatz
            // 
            this.lblRingsatz.AutoSize = true;
            this.lblRingsatz.Location = new System.Drawing.Point(7, 35);
            this.lblRingsatz.Name = "lblRingsatz";
            this.lblRingsatz.Size = new System.Drawing.Size(51, 13);
            this.lblRingsatz.TabIndex = 48;
            this.lblRingsatz.Text = "Ringsatz:";
            this.lblRingsatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbRingsatz
            // 
            this.cbRingsatz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRingsatz.FormattingEnabled = true;
            this.cbRingsatz.Location = new System.Drawing.Point(64, 32);
            this.cbRingsatz.Name = "cbRingsatz";
            this.cbRingsatz.Size = new System.Drawing.Size(120, 21);
            this.cbRingsatz.TabIndex = 46;
            this.cbRingsatz.SelectedIndexChanged += new System.EventHandler(this.cbRingsatz_SelectedIndexChanged);
            // 
            // RingsatzSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 416);
            this.Controls.Add(this.ringsatzViewerCtl);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblRingsatz);
            this.Controls.Add(this.cbRingsatz);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RingsatzSelector";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "RingsatzSelector";
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion

        #region ctor

        /// <summary>
        /// Initilaisiert die neue Instanz von RingsatzSelector.
        /// </summary>
        /// <param name="pkRingsatz">preselect your Ringsatz</param>
        public RingsatzSelector(int? pkRingsatz) : this()
        {
            // Walks the bound DataRowView items and selects the one whose PK matches, so passing
            // -1 selects "<keiner>". If nothing matches, the entry chosen by data binding stays
            // selected and no error is raised; a changed index fires
            // cbRingsatz_SelectedIndexChanged and so refreshes the preview.
            if (pkRingsatz != null)
            {
                foreach (DataRowView view in cbRingsatz.Items)
                {
                    DSRinge.RingsatzXRow row = (DSRinge.RingsatzXRow)view.Row;
                    if (row.PK == pkRingsatz.Value)
                    {
                        cbRingsatz.SelectedItem = view;
                        break;
                    }
                }
            }
        }


        public RingsatzSelector()
        {
            // InitializeComponent must run first, because the FormClosing hookup,
            // RestoreFormSettings and InitControls all work on the created form and controls.
            InitializeComponent();

            this.FormClosing +=new FormClosingEventHandler(RingsatzSelector_FormClosing);
            // The service must exist before RestoreFormSettings, which calls into it.
            _settingsService = new ShellAppSettingsService();
            this.RestoreFormSettings();

            InitControls();
            this.Text = "Ringsatz auswählen";
            _selectedPK = null;
            // The dialog starts out canceled, and only tsbtnSelect_Click sets this back to false.
            _canceled = true;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets the selected Ringsatz PK or null (empty).
        /// </summary>
        public int? SelectedRingsatzPK
        {
            get
            {
                return _selectedPK;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the user has canceled the form.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if the user canceled; otherwise, <c>false</c>.
        /// </value>
        public bool UserCanceled
        {
            get { return _canceled; }
            private set { _canceled = value; }
        }

        #endregion
        #region Private methods

        /// <summary>
        /// Gives you the PK of the Ringsatz the user has selected
        /// </summary>
        /// <returns></returns>
        private int GetRingsatzPK()
        {
            // Relies on cbRingsatz being bound to a DataTable, so every item is a DataRowView; it
            // needs a current selection, because with none SelectedItem is null and reading Row
            // throws NullReferenceException.
            DSRinge.RingsatzXRow row = (DSRinge.RingsatzXRow)((DataRowView)cbRingsatz.SelectedItem).Row;
            int pk = row.PK;
            return pk;
        }

        /// <summary>
        /// Sets up the preview control before the drop-down is filled, since binding the data
        /// source can select an entry and fire the preview handler.
        /// </summary>
        private void InitControls()
        {
            //Vorschau Ringsatz
            ringsatzViewerCtl.Init();
            ringsatzViewerCtl.RestoreColumnInfo();

            FillRingsatzDropdown();
            tsslblStatus.Text = "";
        }

        /// <summary>
        /// Adds a "&lt;keiner&gt;" row with PK -1 to the in-memory table only; nothing here saves
        /// it. The combo binds through the table's DefaultView, so the NENr sort places that row
        /// among the others by its text, and -1 is the marker the event handlers test for.
        /// </summary>
        private void FillRingsatzDropdown()
        {
            DSRinge.RingsatzXDataTable rsTable = RingsatzProvider.GetData();
            rsTable.DefaultView.Sort = "NENr ASC";

            DSRinge.RingsatzXRow row = rsTable.NewRingsatzXRow();
            row.NENr = "<keiner>";
            row.PK = -1;
            rsTable.AddRingsatzXRow(row);

            cbRingsatz.DataSource = rsTable;
            cbRingsatz.DisplayMember = "NENr";
        }

        #endregion

        #region settings

        /// <summary>
        /// With StartPosition set to Manual, the form is centered when RestoreProperties reports
        /// nothing restored; any error is logged and the form keeps its designer position.
        /// </summary>
        internal void RestoreFormSettings()
        {
            try
            {
                bool restored = _settingsService.RestoreProperties(this);
                if (restored == false)
                {
                    // RestoreProperties doesnt do a CenterToScreen
                    this.CenterToScreen();
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }

        }

        /// <summary>
        /// Saves the window properties on every close, canceled or not; a failure is logged and
        /// does not stop the close.
        /// </summary>
        void RingsatzSelector_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                _settingsService.SaveProperties(this);
            }
            catch (Exception ex)
            {
                _log.Error("Settings für Form " + this.Name + " konnten nicht gespeichert werden", ex);
            }
        }




        #endregion

        #region events
        /// <summary>
        /// Clears the status text, then previews a real key or clears the viewer for the
        /// "&lt;keiner&gt;" key -1; any error, including one from reading the selection, is logged
        /// and shown as a warning instead of leaving the event.
        /// </summary>
        private void cbRingsatz_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                tsslblStatus.Text = "";
                int pkRingsatz = GetRingsatzPK();
                if (pkRingsatz != -1)
                {
                    ringsatzViewerCtl.ShowRingsatz(pkRingsatz);
                }
                else
                {
                    ringsatzViewerCtl.Clear();
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                string caption = "Ringsatz Vorschau";
                string err = "Beim Anzeigen der Vorschau ist ein Fehler aufgetreten.";
                MessageBox.Show(this, err, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void tsbtnCancel_Click(object sender, EventArgs e)
        {
            // Closing after setting the flag keeps _selectedPK unchanged, so a cancel leaves
            // SelectedRingsatzPK at null.
            _canceled = true;
            this.Close();
        }

        private void tsbtnSelect_Click(object sender, EventArgs e)
        {
            // Marks the dialog as confirmed; the -1 of "<keiner>" is then turned into null so
            // callers can assign SelectedRingsatzPK straight to a nullable key.
            _canceled = false;
            // keiner is null unser ringsatzpk will aber keinen "keiner" erstellen
            _selectedPK = GetRingsatzPK();
            if (_selectedPK == -1 && _selectedPK != null)
            {
                _selectedPK = null;
            }
            this.Close();
        }

        #endregion
    }
}
