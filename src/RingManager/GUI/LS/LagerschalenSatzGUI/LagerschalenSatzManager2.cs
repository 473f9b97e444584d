/*
 * A Windows Forms window that lists bearing shell sets in a grid control and runs in one of two
 * modes chosen by its public constructors. In View mode the toolbar creates, copies, edits and
 * deletes sets through a modal editor and the data provider, and each grid selection event records
 * the first primary key with its current visible-to-customer value; these records are written to
 * the provider when the window closes. In Select mode the editing buttons are disabled, a given
 * list of keys is preselected, and the caller reads GetSelectedLSSPKs and Canceled after the
 * dialog closes. A view combo box filters the grid by set type. Window settings are restored
 * during construction and saved, along with grid column info, in FormClosing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using de.EldaZo.Espresso.Shell.Services;
using obverel.brilator.RingManager.Utils;
using obverel.brilator.ProduktManager.DAL.LS;
using obverel.brilator.RingManager.BO;

namespace obverel.brilator.RingManager.GUI.LS.LagerschalenSatzGUI
{
    public class LagerschalenSatzManager2 : Form
    {
        /// <summary>
        /// Logger named after the declaring type; every handler below logs its exceptions here
        /// instead of rethrowing them.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private IContainer _components;

        private StatusStrip statusStrip;
        private ToolStripStatusLabel tsslblInfo;
        private ToolStrip toolStrip;
        private ToolStripButton tsbtnNew;
        private ToolStripButton tsbtnClose;
        private ToolStripButton tsbtnEdit;
        private ToolStripButton tsbtnDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripTextBox tstxtGoto;
        private LagerschalenSatzGridCtl lagerschalenSatzGridCtl;
        private ToolStripButton tsbtnCancel;
        private ToolStripButton tsbtnOK;
        private ToolStripButton tsbtnCopy;
        private ToolStripLabel tslblView;
        private ToolStripComboBox tscbView;
        private ToolStripSeparator toolStripSeparator2;

        /// <summary>
        /// Created in the constructor before RestoreFormSettings runs, and used again in
        /// FormClosing to save the window properties.
        /// </summary>
        private readonly ShellAppSettingsService _settingsService;
        private readonly LanguageManager _lm;

        #region Subklassen

        /// <summary>
        /// One entry of the view combo box: either a filter for one set type or the single "all"
        /// entry. The name-only constructor leaves _lsTyp at its default, so the selection handler
        /// checks All before it reads LSTyp.
        /// </summary>
        class ViewItem
        {
            private readonly LagerschalenSatzTyp _lsTyp;
            private readonly string _name;
            private readonly bool _isAll;

            public ViewItem(LagerschalenSatzTyp typ, string name)
            {
                _lsTyp = typ;
                _name = name;
                _isAll = false;
            }

            public ViewItem(string name)
            {
                _name = name;
                _isAll = true;
            }

            public LagerschalenSatzTyp LSTyp
            {
                get { return _lsTyp; }
            }

            public string Name
            {
                get { return _name; }
            }
            public bool All
            {
                get { return _isAll; }
            }
        }
        #endregion

        #region Felder

        /// <summary>
        /// Der Modus repräsentiert verschiedene Benutzungsweisen des LagerschalensatzManagers.
        /// </summary>
        enum Mode
        {
            /// <summary>
            /// View zeigt die Lagerschalensätze an und ermöglicht Neu, Ändern, Kopieren, Löschen
            /// </summary>
            View,
            /// <summary>
            /// Select zieht den Manager in einen Eingabedialog herein. Auswahl bestätigen kommt hinzu, 
            /// Schliessen geht nicht (wegen dem Ergebnis des Eingabedialogs).
            /// </summary>
            Select
        }

        /// <summary>
        /// Fixed by the private constructor; it decides which toolbar buttons exist and whether
        /// closing prompts or saves visibility changes.
        /// </summary>
        Mode _mode;
        /// <summary>
        /// Set after a selection change, new, copy, edit or delete; the closing prompt in Select
        /// mode appears only when this is true.
        /// </summary>
        bool _dataChanged;
        /// <summary>
        /// Becomes true only through OK or a Yes answer in the closing prompt; Canceled returns its
        /// negation, so in View mode Canceled stays true.
        /// </summary>
        bool m_confirmPressed;
        /// <summary>
        /// Suppresses tscbView_SelectedIndexChanged while FillViewComboBox binds and resets the
        /// combo box.
        /// </summary>
        bool _ignoreViewChanged;

        /// <summary>
        /// Appended on every View-mode selection event, with no merging of duplicates;
        /// SaveVisibleoCustomerChanges writes the entries in insertion order, so a key recorded
        /// twice gets its last recorded value written last.
        /// </summary>
        List<IntBoolPair> _changedVisibleToCustomerData = new List<IntBoolPair>();

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Disposes the component container only on explicit disposal and only when it exists, then
        /// lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (_components != null))
            {
                _components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert 
        /// werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LagerschalenSatzManager2));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslblInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbtnNew = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCopy = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tslblView = new System.Windows.Forms.ToolStripLabel();
            this.tscbView = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtGoto = new System.Windows.Forms.ToolStripTextBox();
            this.tsbtnCancel = new System.Windows.Forms.ToolStripButton();
            this.tsbtnOK = new System.Windows.Forms.ToolStripButton();
            this.lagerschalenSatzGridCtl = new obverel.brilator.RingManager.GUI.LS.LagerschalenSatzGUI.LagerschalenSatzGridCtl();
            this.statusStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblInfo});
            this.statusStrip.Location = new System.Drawing.Point(0, 561);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(905, 22);
            this.statusStrip.TabIndex = 9;
            this.statusStrip.Text = "statusStrip1";
            // 
            // tsslblInfo
            // 
            this.tsslblInfo.Name = "tsslblInfo";
            this.tsslblInfo.Size = new System.Drawing.Size(55, 17);
            this.tsslblInfo.Text = "tsslblInfo";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnNew,
            this.tsbtnClose,
            this.tsbtnEdit,
            this.tsbtnCopy,
            this.tsbtnDelete,
            this.toolStripSeparator1,
			this.tslblView,
			this.tscbView,
			this.toolStripSeparator2,
			this.toolStripLabel2,
            this.tstxtGoto,
            this.tsbtnCancel,
            this.tsbtnOK});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(905, 25);
            this.toolStrip.TabIndex = 10;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tsbtnNew
            // 
            this.tsbtnNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnNew.Image")));
            this.tsbtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNew.Name = "tsbtnNew";
            this.tsbtnNew.Size = new System.Drawing.Size(49, 22);
            this.tsbtnNew.Text = "Neu";
            this.tsbtnNew.ToolTipText = "Neuer Lagerschalensatz";
            this.tsbtnNew.Click += new System.EventHandler(this.tsbtnNew_Click);
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnClose.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClose.Image")));
            this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new System.Drawing.Size(81, 22);
            this.tsbtnClose.Text = "Schliessen";
            this.tsbtnClose.ToolTipText = "Fenster schliessen";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // tsbtnEdit
            // 
            this.tsbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnEdit.Image")));
            this.tsbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEdit.Name = "tsbtnEdit";
            this.tsbtnEdit.Size = new System.Drawing.Size(75, 22);
            this.tsbtnEdit.Text = "Ändern...";
            this.tsbtnEdit.ToolTipText = "Lagerschalensatz ändern...";
            this.tsbtnEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // tsbtnCopy
            // 
            this.tsbtnCopy.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCopy.Image")));
            this.tsbtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCopy.Name = "tsbtnCopy";
            this.tsbtnCopy.Size = new System.Drawing.Size(83, 22);
            this.tsbtnCopy.Text = "Kopieren...";
            this.tsbtnCopy.ToolTipText = "Einen neuen Lagerschalensatz erzeugen auf Basis eines bestehenden...";
            this.tsbtnCopy.Click += new System.EventHandler(this.tsbtnCopy_Click);
            // 
            // tsbtnDelete
            // 
            this.tsbtnDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnDelete.Image")));
            this.tsbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDelete.Name = "tsbtnDelete";
            this.tsbtnDelete.Size = new System.Drawing.Size(71, 22);
            this.tsbtnDelete.Text = "Löschen";
            this.tsbtnDelete.ToolTipText = "Löscht den markierten Lagerschalensatz";
            this.tsbtnDelete.Click += new System.EventHandler(this.tsbtnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tslblView
            // 
            this.tslblView.Name = "tslblView";
            this.tslblView.Size = new System.Drawing.Size(50, 22);
            this.tslblView.Text = "Ansicht:";
            // 
            // tscbView
            // 
            this.tscbView.Name = "tscbView";
            this.tscbView.Size = new System.Drawing.Size(121, 25);
            this.tscbView.SelectedIndexChanged += new System.EventHandler(this.tscbView_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);

            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(88, 22);
            this.toolStripLabel2.Text = "Gehe zu NE-Nr:";
            // 
            // tstxtGoto
            // 
            this.tstxtGoto.Name = "tstxtGoto";
            this.tstxtGoto.Size = new System.Drawing.Size(100, 25);
            this.tstxtGoto.Text = "tstxtGoto";
            this.tstxtGoto.TextChanged += new System.EventHandler(this.tstxtGoto_TextChanged);
            // 
            // tsbtnCancel
            // 
            this.tsbtnCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCancel.Image")));
            this.tsbtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCancel.Name = "tsbtnCancel";
            this.tsbtnCancel.Size = new System.Drawing.Size(85, 22);
            this.tsbtnCancel.Text = "Abbrechen";
            this.tsbtnCancel.ToolTipText = "Änderungen verwerfen und Dialog schliessen";
            this.tsbtnCancel.Click += new System.EventHandler(this.tsbtnCancel_Click);
            // 
            // tsbtnOK
            // 
            this.tsbtnOK.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnOK.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnOK.Image")));
            this.tsbtnOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOK.Name = "tsbtnOK";
            this.tsbtnOK.Size = new System.Drawing.Size(43, 22);
            this.tsbtnOK.Text = "OK";
            this.tsbtnOK.ToolTipText = "Auswahl übernehmen";
            this.tsbtnOK.Click += new System.EventHandler(this.tsbtnOK_Click);
            // 
            // lagerschalenSatzGridCtl
            // 
            this.lagerschalenSatzGridCtl.AllowToggleNew = false;
            this.lagerschalenSatzGridCtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lagerschalenSatzGridCtl.Location = new System.Drawing.Point(0, 28);
            this.lagerschalenSatzGridCtl.Name = "lagerschalenSatzGridCtl";
			this.lagerschalenSatzGridCtl.Size = new System.Drawing.Size(905, 530);
            this.lagerschalenSatzGridCtl.TabIndex = 11;
            // 
            // LagerschalenSatzManager2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 583);
            this.Controls.Add(this.lagerschalenSatzGridCtl);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LagerschalenSatzManager2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "LagerschalenSatzManager2";
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Konstruktor 1. Dieser Konstruktor wird verwendet, wenn der LScatalog nur angezeigt (Ziel: betrachten, verwalten) wird.
        /// </summary>
        private LagerschalenSatzManager2(Mode mode, LanguageManager lm)
        {
            // The whole setup sits in one try block: any failure is logged and swallowed, and the
            // steps after the failing one are skipped.
            try
            {
                InitializeComponent();

                FormClosing += LagerschalenSatzManager_FormClosing;

                _settingsService = new ShellAppSettingsService();
                _lm = lm;
                _mode = mode;
                ShowInTaskbar = false;

                // Must run after _settingsService is assigned above; StartPosition is Manual, so
                // the position comes from the stored settings or from CenterToScreen.
                RestoreFormSettings();
                // Selects the "[alle]" entry with the change handler suppressed, so the grid is
                // not loaded here; each mode branch loads it itself with ShowAllLSS.
                FillViewComboBox();

                // View mode: OK and Cancel are hidden, so Close is the only toolbar way out and
                // Canceled stays true.
                if (mode == Mode.View)
                {
                    Text = "Lagerschalensatz";
                    tsbtnOK.Visible = false;
                    tsbtnCancel.Visible = false;

					lagerschalenSatzGridCtl.Init(LagerschalenSatzGridCtl.Mode.View, _lm, false, true, AppMode.Manager);
                   
					lagerschalenSatzGridCtl.ShowAllLSS();
                    lagerschalenSatzGridCtl.OnLSSSelectionChanged += lagerschalenSatzGridCtl_OnLSSSelectionChanged;
                }
                else
                {
                    // Select mode: all editing buttons are disabled and Close is hidden, leaving
                    // OK (confirm) and Cancel (close without confirming).
                    Text = "Lagerschalensätze auswählen";
                    tsbtnNew.Enabled = false;
                    tsbtnEdit.Enabled = false;
                    tsbtnDelete.Enabled = false;
                    tsbtnCopy.Enabled = false;
                    tsbtnClose.Visible = false;

					lagerschalenSatzGridCtl.Init(LagerschalenSatzGridCtl.Mode.Select, _lm, AppMode.Manager);
                    lagerschalenSatzGridCtl.ShowAllLSS();
                    lagerschalenSatzGridCtl.OnLSSSelectionChanged += lagerschalenSatzGridCtl_OnLSSSelectionChanged;
                }

                // The designer sets this text to its own name; clearing it raises TextChanged,
                // which returns early on an empty string, so no search or beep happens.
                tstxtGoto.Text = "";
                ShowStatusInfo();
            }
            catch (Exception exc)
            {
                _log.Error("Fehler beim der Initialisierung ", exc);
            }
        }

        public LagerschalenSatzManager2(LanguageManager lm)
            : this(Mode.View, lm)
        {
        }

        /// <summary>
        /// The chained private constructor first loads all rows; the preselection is applied
        /// afterwards and the status is refreshed so the selected count includes these keys.
        /// </summary>
        public LagerschalenSatzManager2(List<int> selectedLSS, LanguageManager lm)
            : this(Mode.Select, lm)
        {
            lagerschalenSatzGridCtl.SetSelectedLSSPKs(selectedLSS);
            ShowStatusInfo();
        }
        #endregion Konstruktoren

        #region Methoden

        /// <summary>
        /// Read by the caller after the dialog closes, together with Canceled, to decide whether to
        /// accept the selection.
        /// </summary>
        internal List<int> GetSelectedLSSPKs()
        {
            return lagerschalenSatzGridCtl.GetSelectedLSSPKs();
        }

        /// <summary>
        /// Binding DataSource raises SelectedIndexChanged, so the flag is set first; the finally
        /// block resets to index 0 while the flag is still set, and clears it even if binding
        /// throws.
        /// </summary>
        private void FillViewComboBox()
        {
            try
            {
                _ignoreViewChanged = true;

                var viewItems = new List<ViewItem>();
                // Added first so index 0, selected by the finally block, is always the unfiltered
                // view.
                viewItems.Add(new ViewItem("[alle]"));
                viewItems.Add(new ViewItem(LagerschalenSatzTyp.MainBearing, "MB/HL"));
                viewItems.Add(new ViewItem(LagerschalenSatzTyp.ConrodBearing, "CB/PL"));
                viewItems.Add(new ViewItem(LagerschalenSatzTyp.ThrustWasher, "TW/AS"));
                viewItems.Add(new ViewItem(LagerschalenSatzTyp.Bush, "Bush/PB"));
                viewItems.Add(new ViewItem(LagerschalenSatzTyp.ConrodBush, "CBush/NWL"));
                viewItems.Add(new ViewItem(LagerschalenSatzTyp.Half, "Half"));

                tscbView.ComboBox.DataSource = viewItems;
                tscbView.ComboBox.DisplayMember = "Name";
                tscbView.ComboBox.ValueMember = "LSTyp";
            }
            finally
            {
                tscbView.SelectedIndex = 0;
                _ignoreViewChanged = false;
            }
        }

        /// <summary>Gets whether data was changed in the manager.
        /// </summary>
        public bool DataChanged
        {
            get { return _dataChanged; }
            private set { _dataChanged = value; }
        }

        /// <summary>Gets whether the user did not confirm the selection (only of interest in Mode.Select).
        /// </summary>
        public bool Canceled
        {
            get { return !m_confirmPressed; }
        }

        /// <summary>
        /// Stellt die gespeicherten FormSettings wieder her
        /// </summary>
        internal void RestoreFormSettings()
        {
            // When no stored properties are restored (RestoreProperties returns false) the window
            // is centred; errors are only logged, leaving the designer location in place.
            try
            {
                // Wiederherstellen der FormSettings für das Fenster
                if (!_settingsService.RestoreProperties(this))
                {
                    CenterToScreen();
                }
            }
            catch (Exception exc)
            {
                _log.Error(exc);
            }
        }

        private void ShowStatusInfo()
        {
            if (_mode == Mode.View)
            {
                // One row is left out of the count, e.g. Rows = 11 shows "Anzahl: 10"; the toolbar
                // handlers likewise reject SelectedRow 0 as no selection.
                tsslblInfo.Text = "Anzahl: " + (lagerschalenSatzGridCtl.Rows - 1);
            }
            else
            {
                // Select mode adds the number of selected keys, e.g. "Anzahl: 10 - ausgewählt: 3".
                tsslblInfo.Text = "Anzahl: " + (lagerschalenSatzGridCtl.Rows - 1) + " - ausgewählt: " + lagerschalenSatzGridCtl.GetSelectedLSSPKs().Count;
            }
        }

        /// <summary>
        /// Generic warning shown by the copy and edit handlers after their exceptions are logged.
        /// </summary>
        private void ShowUnknownErrorMessage()
        {
            MessageBox.Show(this, "Es ist ein Fehler aufgetreten. Wiederholen Sie gegebenenfalls Ihr Aktion.",
                "Programmfehler", // Ueberschrift
                MessageBoxButtons.OK, // Buttons
                MessageBoxIcon.Warning);//Exclamation
        }



        #endregion Methoden

        #region EventHandlers

        /// <summary>
        /// Reloads the grid for the chosen entry: the "all" entry shows every set, any other entry
        /// filters by its LSTyp, then the count is refreshed.
        /// </summary>
        private void tscbView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_ignoreViewChanged)
            {
                return;
            }

            if ((tscbView.SelectedItem as ViewItem).All)
            {
                lagerschalenSatzGridCtl.ShowAllLSS();
            }
            else
            {
                LagerschalenSatzTyp typ = (tscbView.SelectedItem as ViewItem).LSTyp;
                lagerschalenSatzGridCtl.ShowLSS(typ);
            }
            ShowStatusInfo();
        }

        /// <summary>
        /// In View mode reads pks[0], so the event must deliver at least one key; the value stored
        /// is the grid's visible-to-customer state at the moment of the event.
        /// </summary>
        private void lagerschalenSatzGridCtl_OnLSSSelectionChanged(List<int> pks)
        {
            if (_mode == Mode.View)
            {
                int lsspk = pks[0];
                bool visibleToCust = lagerschalenSatzGridCtl.GetVisibleToCustomerByPK(lsspk);
                _changedVisibleToCustomerData.Add(new IntBoolPair() { Int = lsspk, Bool = visibleToCust });
            }

            _dataChanged = true;
            ShowStatusInfo();
        }

        /// <summary>
        /// In Select mode with unconfirmed changes the user is asked: Yes marks the selection
        /// confirmed, No closes with Canceled true, Cancel aborts the close. Otherwise visibility
        /// changes (View mode), window settings and column info are saved; errors are logged and
        /// the close continues.
        /// </summary>
        private void LagerschalenSatzManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (_mode == Mode.Select && (!m_confirmPressed && _dataChanged))
                {
                    const string caption = "Änderungen übernehmen";
                    const string message = "Wollen Sie die Auswahl übernehmen?";

                    DialogResult result = MessageBox.Show(
                        this,                                       // Parameter 1
                        message,                                    // Meldungstext
                        caption,                                    // Ueberschrift
                        MessageBoxButtons.YesNoCancel,              // Buttons
                        MessageBoxIcon.Question);                   // Symbol

                    switch (result)
                    {
                        case DialogResult.No:
                            // do nothing
                            break;
                        case DialogResult.Yes:
                            m_confirmPressed = true;
                            break;
                        case DialogResult.Cancel:
                            // Returns before the saving steps, so nothing is written when the
                            // close is aborted.
                            e.Cancel = true;
                            return;
                    }
                }

                if (_mode == Mode.View)
                {
                    // Visibility changes reach the provider only here; if this throws, the
                    // settings and column info below are not saved either.
                    SaveVisibleoCustomerChanges();
                }

                // die Settings für die jeweilig vorhandene FormGrösse speichern
                _settingsService.SaveProperties(this);
                lagerschalenSatzGridCtl.SaveColumnInfo();
            }
            catch (Exception exc)
            {
                _log.Error("Settings für Form " + Name + " konnten nicht gespeichert werden", exc);
            }
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closes without setting m_confirmPressed, so Canceled stays true unless the user answers
        /// Yes in the closing prompt.
        /// </summary>
        private void tsbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tsbtnOK_Click(object sender, EventArgs e)
        {
            // Set before Close so FormClosing skips the prompt and Canceled reports false.
            m_confirmPressed = true;
            Close();
        }

        /// <summary>
        /// Runs on every keystroke: trims the text, ignores an empty string, and jumps to the first
        /// row whose NE number contains the text, or beeps when none matches.
        /// </summary>
        private void tstxtGoto_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string s = tstxtGoto.Text.Trim();
                if (String.IsNullOrEmpty(s))
                {
                    return;
                }

                bool found;
                int row = lagerschalenSatzGridCtl.FindRowByNENrSubstring(s, out found);
                if (found)
                {
                    lagerschalenSatzGridCtl.HighlightAndShowRow(row);
                }
                else
                {
                    SystemSounds.Beep.Play();
                }

            }
            catch (Exception exc)
            {
                _log.Error("Fehler bei tstxtGoto_TextChanged", exc);
            }
        }
        #endregion EventHandlers

        #region ToolBar Events

        /// <summary>
        /// Opens the editor modally; only when it reports a new set is the full list reloaded, the
        /// new key highlighted, the count updated and the data marked changed.
        /// </summary>
        private void tsbtnNew_Click(object sender, EventArgs e)
        {
            try
            {
                LagerschalenSatzEditor editor = new LagerschalenSatzEditor();
                editor.ShowDialog(this);
                if (editor.NewLSAdded)
                {
                    lagerschalenSatzGridCtl.ShowAllLSS();
                    lagerschalenSatzGridCtl.HighlightAndShowByPK(editor.NewLSSPK);
                    ShowStatusInfo();
                    _dataChanged = true;
                }
            }
            catch (Exception exc)
            {
                _log.Error("Fehler bei 'Neuer Lagerschalensatz'", exc);
                string caption = "Neuer Lagerschalensatz";
                string message = "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.";

                MessageBox.Show(
                    this, // Parameter 1
                    message, // Meldungstext
                    caption, // Ueberschrift
                    MessageBoxButtons.OK, // Buttons
                    MessageBoxIcon.Warning); //Exclamation
            }
        }

        /// <summary>
        /// SelectedRow 0 or below counts as no selection. The editor gets the selected key with
        /// false, and the result is handled like a new set: reload, highlight the new key, refresh
        /// the count.
        /// </summary>
        private void tsbtnCopy_Click(object sender, EventArgs e)
        {
            if (lagerschalenSatzGridCtl.SelectedRow <= 0)
            {
                MessageBox.Show(this, "Wählen sie erst einen Lagerschalensatz aus.", "Lagerschalensatz kopieren", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                int pk = lagerschalenSatzGridCtl.GetLSSPKByRow(lagerschalenSatzGridCtl.SelectedRow);
				lagerschalenSatzGridCtl.HighlightAndShowByPK(pk);
				var editor = new LagerschalenSatzEditor(pk, false);
                editor.ShowDialog(this);
                if (editor.NewLSAdded)
                {
					lagerschalenSatzGridCtl.ShowAllLSS();
					lagerschalenSatzGridCtl.HighlightAndShowByPK(editor.NewLSSPK);
					ShowStatusInfo();
                    _dataChanged = true;
                }
            }
            catch (Exception exc)
            {
                _log.Error("Fehler beim Ändern des Lagerschalensatzes", exc);
                ShowUnknownErrorMessage();
            }
        }

        /// <summary>
        /// The editor gets the selected key with true; on modification the list is reloaded and the
        /// same key highlighted again, without refreshing the count.
        /// </summary>
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            if (lagerschalenSatzGridCtl.SelectedRow <= 0)
            {
                MessageBox.Show(this, "Wählen sie erst einen Lagerschalensatz aus.", "Lagerschalensatz ändern", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                int pk = lagerschalenSatzGridCtl.GetLSSPKByRow(lagerschalenSatzGridCtl.SelectedRow);
				lagerschalenSatzGridCtl.HighlightAndShowByPK(pk);
				var editor = new LagerschalenSatzEditor(pk, true);
                editor.ShowDialog(this);
                if (editor.LSSModified)
                {
                    lagerschalenSatzGridCtl.ShowAllLSS();
                    lagerschalenSatzGridCtl.HighlightAndShowByPK(pk);
                    _dataChanged = true;
                }
            }
            catch (Exception exc)
            {
                _log.Error("Fehler beim Ändern des Lagerschalensatzes", exc);
                ShowUnknownErrorMessage();
            }
        }
     
        /// <summary>
        /// Checks the selection, reads the key and NE number of the selected row, asks the provider
        /// whether the set may be deleted, then confirms; only Yes deletes, while No and Cancel
        /// both leave the data unchanged.
        /// </summary>
        private void tsbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (lagerschalenSatzGridCtl.SelectedRow <= 0)
                {
                    MessageBox.Show(this, "Wählen sie erst einen Lagerschalensatz aus.", "Lagerschalensatz löschen", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
				
				int pk = lagerschalenSatzGridCtl.GetLSSPKByRow(lagerschalenSatzGridCtl.SelectedRow);
                string nenr = lagerschalenSatzGridCtl.GetNENrByRow(lagerschalenSatzGridCtl.SelectedRow);
                lagerschalenSatzGridCtl.HighlightAndShowByPK(pk);

                if (!LagerschalensatzProvider.CanDelete(pk))
                {
                    MessageBox.Show(this, "Der Lagerschalensatz '" + nenr + "' kann nicht gelöscht werden, weil er noch verwendet wird.", "Lagerschalensatz löschen", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                DialogResult result = MessageBox.Show(this, "Wollen Sie den Lagerschalensatz '" + nenr + "' wirklich löschen?", "Löschen bestätigen", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                
                switch (result)
                {
                    case DialogResult.Yes:
                        Delete(pk);
                        break;
                    case DialogResult.No:
                        // do nothing
                        break;
                }
            }
            catch (Exception exc)
            {
                _log.Error("Fehler bei 'Lagerschalensatz löschen'", exc);
                string caption = "Lagerschalensatz löschen";
                string message = "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.";

                MessageBox.Show(
                    this, // Parameter 1
                    message, // Meldungstext
                    caption, // Ueberschrift
                    MessageBoxButtons.OK, // Buttons
                    MessageBoxIcon.Warning); //Exclamation
            }
        }

        /// <summary>
        /// Makes one provider call per recorded entry; the list is not cleared afterwards.
        /// </summary>
        private void SaveVisibleoCustomerChanges()
        {
            foreach (var lssPair in _changedVisibleToCustomerData)
            {
                LagerschalensatzProvider.UpdateVisibleToCustomer(lssPair.Int, lssPair.Bool);
            }
        }

        /// <summary>
        /// Deletes through the provider, then reloads the full list and the count; on failure the
        /// error is shown and the grid is left as it was.
        /// </summary>
        private void Delete(int pk)
        {
            try
            {
                LagerschalensatzProvider.Delete(pk);
                lagerschalenSatzGridCtl.ShowAllLSS();
                ShowStatusInfo();
                _dataChanged = true;
            }
            catch (Exception exc)
            {
                _log.Error("Fehler beim Löschen", exc);
                string message = "Beim Löschen ist ein Fehler aufgetreten.";

                MessageBox.Show(
                    this, // Parameter 1
                    message, // Meldungstext
                    "Lagerschalensatz löschen", // Ueberschrift
                    MessageBoxButtons.OK, // Buttons
                    MessageBoxIcon.Warning); //Exclamation
            }
        }

        /// <summary>
        /// Holds a set's primary key in Int and its visible-to-customer flag in Bool for the
        /// pending changes list.
        /// </summary>
        class IntBoolPair
        {
            public int Int { get; set; }
            public bool Bool { get; set; }
        }

        #endregion ToolBar Events

       
    }
}
