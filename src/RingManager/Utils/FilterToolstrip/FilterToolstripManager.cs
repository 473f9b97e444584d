/*
 * Links the filter toolstrip (region, manufacturer and view combos, a goto text box and viewer
 * buttons) to three list managers. It forwards each user change to the manager selected by
 * _currentFilterTarget. Every refresh builds a FilterInfo from the current control values and
 * calls ShowData, SelectByText or ShowDetailsView on that manager. Two flags keep programmatic
 * changes from triggering work: _ignoreEvents makes the combo handlers return at once, and
 * _updateTargets makes the refresh and goto paths return. The three managers must be added through
 * the Add methods before Init, and SetFilterInfo chooses which one the controls serve.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.RingManager.GUI.BasisGUI;
using obverel.brilator.RingManager.GUI.Utils;
using obverel.brilator.RingManager.GUI.LS.MotorGUI;
using obverel.brilator.RingManager.DAL;
using static obverel.brilator.ProduktManager.DAL.DSRinge;
using obverel.brilator.ProduktManager.Components.Kolben.GUI;

namespace obverel.brilator.RingManager.Utils.FilterToolstrip
{
    class FilterToolstripManager
    {
        #region Felder

        private readonly ToolStrip _toolStripFilter;
        private readonly ToolStripComboBox _tscbRegion;
        private readonly ToolStripComboBox _tscbHersteller;
        private readonly ToolStripComboBox _tscbView;
        private readonly ToolStripTextBox _tstxtGoto;
        private readonly ToolStripButton _tsbtnGotoNext;
        private readonly ToolStripButton _tsbtnShowRingsatzViewer;
        private readonly ToolStripButton _tsbtnShowLSSViewer;
        private readonly ToolStripButton _tsbtnShowKolbenViewer;
        private readonly LanguageManager _languageManager;

        private BasisManager _ringsatzManager;
        private MotorManager _lssManager;
        private KolbenMotorManager _kolbenManager;

        /// <summary>
        /// Set while combos are filled or refilled, so their SelectedIndexChanged handlers return
        /// without loading data. The goto text box and button handlers do not check it.
        /// </summary>
        private bool _ignoreEvents = false;

        /// <summary>
        /// Für welchen Manager ist der FToolstrip aktiv.
        /// </summary>
        private FilterTarget _currentFilterTarget;

        /// <summary>
        /// Falls Werte manuell gesetzt werden wird auf true gesetzt
        /// das dafür sorg, dass bei einer Button/ComboChangedClick
        /// nicht sofort wieder gesucht wird.
        /// </summary>
        private bool _updateTargets = true;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Reached only through this() from the public constructor.
        /// </summary>
        private FilterToolstripManager()
        {
        }
        /// <summary>
        /// initialisiert den _filterToolstripManager und wired alle Events für die 
        /// benötigten Controls zusammen.
        /// </summary>
        /// <param name="toolStripFilter"></param>
        public FilterToolstripManager(LanguageManager lm,
                                        ToolStrip toolStripFilter,
                                        ToolStripComboBox tscbRegion,
                                        ToolStripComboBox tscbHersteller,
                                        ToolStripComboBox tscbView,
                                        ToolStripTextBox tstxtGoto,
                                        ToolStripButton tsbtnGotoNext,
                                        ToolStripButton tsbtnShowRingsatzViewer,
                                        ToolStripButton tsbtnShowLSSViewer,
                                        ToolStripButton tsbtnShowKolbenViewer)
            :
            this()
        {
            _languageManager = lm;

            _toolStripFilter = toolStripFilter;
            _tscbRegion = tscbRegion;
            _tscbHersteller = tscbHersteller;
            _tscbView = tscbView;
            _tstxtGoto = tstxtGoto;
            _tsbtnGotoNext = tsbtnGotoNext;
            _tsbtnShowRingsatzViewer = tsbtnShowRingsatzViewer;
            _tsbtnShowLSSViewer = tsbtnShowLSSViewer;
            _tsbtnShowKolbenViewer = tsbtnShowKolbenViewer;

            // Handlers are attached once, at construction, and no code here detaches them.
            WireUpEvents();
        }

        
        private void WireUpEvents()
        {
            _tscbRegion.SelectedIndexChanged +=
                new EventHandler(tscbRegion_SelectedIndexChanged);
            _tscbHersteller.SelectedIndexChanged +=
                new EventHandler(tscbHersteller_SelectedIndexChanged);
            _tscbView.SelectedIndexChanged +=
                new EventHandler(tscbView_SelectedIndexChanged);
            _tstxtGoto.TextChanged += 
                new EventHandler(tstxtGoto_TextChanged);
            _tsbtnGotoNext.Click += 
                new EventHandler(tsbtnGotoNext_Click);

            _tsbtnShowLSSViewer.Click +=
                new EventHandler(_tsbtnShowLSSViewer_Click);
            _tsbtnShowKolbenViewer.Click +=
                                            new EventHandler(_tsbtnShowKolbenViewer_Click);

            _tsbtnShowRingsatzViewer.Click += new EventHandler(_tsbtnShowRingsatzViewer_Click);
        }

        #endregion

        #region Private Methoden

        private FilterInfo CollectFilterInfo()
        {
            FilterInfo fi = new FilterInfo();
            fi.FilterTarget = _currentFilterTarget;
            // A value of -1 from either combo helper counts as no region or no manufacturer
            // chosen.
            fi.PKRegion = RegionComboHelper.GetSelectedRegion(_tscbRegion);
            fi.PKHersteller = HerstellerComboHelper.GetSelectedHersteller(_tscbHersteller);
            fi.GotoText = _tstxtGoto.Text;
            // The bound ViewItem is cast directly, so the view combo needs a selected item;
            // FillViewComboBox provides one by selecting index 0.
            fi.OnlyNew = (((ViewItem)_tscbView.SelectedItem).View == ViewEnum.OnlyNew);

            // Neither chosen gives AllData, a region alone gives ByRegion, and any manufacturer
            // gives ByHersteller whether or not a region is set. For example, region 3 with
            // manufacturer -1 gives ByRegion, and region 3 with manufacturer 8 gives ByHersteller.
            if (fi.PKRegion == -1)
            {
                // nur hersteller
                if (fi.PKHersteller == -1)
                {
                    fi.FilterMode = FilterMode.AllData;
                }
                else
                {
                    fi.FilterMode = FilterMode.ByHersteller;
                }
            }
            else
            {
                // Wir suchen nur nach Region
                if (fi.PKHersteller == -1)
                {
                    fi.FilterMode = FilterMode.ByRegion;
                }
                else
                {// Beide
                    // Der Hersteller hat Vorrang vor der Region.
                    fi.FilterMode = FilterMode.ByHersteller;
                }
            }

            return fi;
        }

        #endregion

        #region Public Methoden

        /// <summary>
        /// Setzt für die Combos den mitgelieferten Hersteller
        /// als aktuellen.
        /// </summary>
        /// <param name="pkHersteller"></param>
        internal void SelectHersteller(int pkHersteller)
        {
            // Hersteller enthalten?
            if (HerstellerComboHelper.ContainsHersteller(_tscbHersteller, pkHersteller))
            {
                // wenn nicht der aktuelle dann auswählen
                if (HerstellerComboHelper.GetSelectedHersteller(_tscbHersteller) != pkHersteller)
                {
                    // Changing the selection raises SelectedIndexChanged, whose handler shows the
                    // data, so no direct call is needed here.
                    HerstellerComboHelper.SelectByPK(_tscbHersteller, pkHersteller);
                }
                else
                {// Falls der aktuelle --> anzeigen
                    // Re-selecting the current item raises no event, so the data is shown
                    // directly.
                    CollectFilterInfoAndShowData();
                }
            }
            else // ansonsten gibt es den Hersteller auf der Combo noch nicht
            {   // daher die region und danach den Hersteller auf die
                // Combos auswählen
                HerstellerXRow hr = HerstellerProvider.GetRowByPK(pkHersteller);
                // Region zuerst
                _updateTargets = false;
                // Selecting the region runs the region handler, which refills the manufacturer
                // combo for that region. Because _updateTargets is false, the handler's final
                // ShowData call returns early, so nothing is loaded for the region alone.
                RegionComboHelper.SelectRegionByPK(_tscbRegion, hr.FK_Region);
                _updateTargets = true;
                // The manufacturer is selected after updates are back on, so this selection
                // triggers the refresh. If it is already selected, the data is shown directly.
                if (HerstellerComboHelper.GetSelectedHersteller(_tscbHersteller) == pkHersteller)
                    CollectFilterInfoAndShowData();
                else
                    HerstellerComboHelper.SelectByPK(_tscbHersteller, pkHersteller);
                // In SelectRegionByPK wird die HerstellerCombo gefüllt
                // und ein SelectedIndexChanged gefeuert. Daher _updateTargets false.
            }
        }

        internal void AddRingControl(BasisManager basisManager)
        {
            // Each Add method only stores its manager. All three must be set before Init, which
            // calls InitFilterInfo on every manager without a null check.
            _ringsatzManager = basisManager;
        }

        internal void AddLSControl(MotorManager lsMotorManager)
        {
            _lssManager = lsMotorManager;
        }

        internal void AddKolbenControl(KolbenMotorManager manager)
        {
            _kolbenManager = manager;
        }

        /// <summary>
        /// Setzt die FIlterInfo für den aktuellen TargetManager.
        /// </summary>
        /// <param name="filterInfo"></param>
        internal void SetFilterInfo(FilterInfo filterInfo)
        {
            // With _updateTargets false, the selections and the goto text below change without any
            // ShowData or SelectByText call, so SetFilterInfo itself loads no data.
            _updateTargets = false;
            
            _currentFilterTarget = filterInfo.FilterTarget;

            // The region is selected first because its handler rebuilds the manufacturer list, and
            // the manufacturer must then be picked from that rebuilt list.
            RegionComboHelper.SelectRegionByPK(_tscbRegion, filterInfo.PKRegion);
            HerstellerComboHelper.SelectByPK(_tscbHersteller, filterInfo.PKHersteller);
            _tstxtGoto.Text = filterInfo.GotoText;
            
            _updateTargets = true;

            // Only the details button of the active target stays visible. Any target outside the
            // three, such as NotSet, throws.
            switch (filterInfo.FilterTarget)
            {
                case FilterTarget.LSSManger:
                    _tsbtnShowRingsatzViewer.Visible = false;
                    _tsbtnShowLSSViewer.Visible = true;
                    _tsbtnShowKolbenViewer.Visible = false;
                    break;
                case FilterTarget.RingsatzManager:
                    _tsbtnShowRingsatzViewer.Visible = true;
                    _tsbtnShowLSSViewer.Visible = false;
                    _tsbtnShowKolbenViewer.Visible = false;
                    break;
                case FilterTarget.KolbenManager:
                    _tsbtnShowRingsatzViewer.Visible = false;
                    _tsbtnShowLSSViewer.Visible = false;
                    _tsbtnShowKolbenViewer.Visible = true;
                    break;
                default:
                    throw new ApplicationException("unbehandeltes FilterTarget: " +
                        filterInfo.FilterTarget);
            }
        }

        internal void Init()
        {
            // The combos are filled before the managers initialise their filter info.
            FillRegionComboBox();
            FillViewComboBox();

            _lssManager.InitFilterInfo();
            _ringsatzManager.InitFilterInfo();
            _kolbenManager.InitFilterInfo();

            _ignoreEvents = false;
        }

        #endregion

        #region Private Methoden

        private void CollectFilterInfoAndGotoFirstDS(Boolean gotoNext)
        {
            // Both the goto path and the show path stop here while values are being set in code.
            if (!_updateTargets)
            {// Sperre für Autorefresh bei manuellem setzen der Werte
                return;
            }

            FilterInfo fi = CollectFilterInfo();

            // gotoNext is false when the goto text changed and true for the Next button; it is
            // passed on unchanged to the active manager.
            switch (_currentFilterTarget)
            {
                case FilterTarget.LSSManger:
                    _lssManager.SelectByText(fi, gotoNext);

                    break;
                case FilterTarget.RingsatzManager:
                    _ringsatzManager.SelectByText(fi, gotoNext);

                    break;
                case FilterTarget.KolbenManager:
                    _kolbenManager.SelectByText(fi, gotoNext);

                    break;
                default:
                    throw new ApplicationException("unbehandeltes FilterTarget: " +
                        _currentFilterTarget);
            }
        }

        private void CollectFilterInfoAndShowData()
        {
            if (!_updateTargets)
            {// Sperre für Autorefresh bei manuellem setzen der Werte
                return;
            }

            FilterInfo fi = CollectFilterInfo();

            // Same dispatch as the goto path, but the manager loads the filtered data instead of
            // searching for a text.
            switch (_currentFilterTarget)
            {
                case FilterTarget.KolbenManager:
                    _kolbenManager.ShowData(fi);
        
                    break;
                case FilterTarget.LSSManger:
                    _lssManager.ShowData(fi);

                    break;
                case FilterTarget.RingsatzManager:
                    _ringsatzManager.ShowData(fi);

                    break;
                default:
                    throw new ApplicationException("unbehandeltes FilterTarget: " +
                        _currentFilterTarget);
            }
        }
        
        private void FillViewComboBox()
        {
            try
            {
                // Binding a data source raises selection events, and the flag keeps the view
                // handler from loading data during binding.
                _ignoreEvents = true;
                List<ViewItem> vi = new List<ViewItem>();
                vi.Add(new ViewItem(ViewEnum.All, _languageManager.GetText(BezeichnerID.txtViewAll)));
                vi.Add(new ViewItem(ViewEnum.OnlyNew, _languageManager.GetText(BezeichnerID.txtViewNew)));
                _tscbView.ComboBox.DataSource = vi;
                // Name and View must match property names of ViewItem, one for the display text
                // and one for the value.
                _tscbView.ComboBox.DisplayMember = "Name";
                _tscbView.ComboBox.ValueMember = "View";
            }
            finally
            {
                // The finally block runs even if binding throws. It resets the flag and selects
                // the first entry, the All view; since this happens after the reset, the view
                // handler runs if the index actually changes.
                _ignoreEvents = false;
                // Sonst ist das SelectedIndexchanged wieder auf false --> ersten Datensatz anzeigen                     
                _tscbView.SelectedIndex = 0;
            }
        }

        private void FillRegionComboBox()
        {
            _ignoreEvents = true;
            // Filling raises selection events on the region combo, and the region handler ignores
            // them while the flag is set.
            RegionComboHelper.FillCombo(_tscbRegion, _languageManager);
            _ignoreEvents = false;
        }

        private void FillHerstellerComboBox()
        {
            _ignoreEvents = true;
            // The manufacturer list is limited to the region currently selected in the region
            // combo.
            Int32 pkRegion = RegionComboHelper.GetSelectedRegion(_tscbRegion);

            HerstellerComboHelper.FillCombo(_tscbHersteller,
                                            _languageManager,
                                            pkRegion);
            _ignoreEvents = false;
        }

        #endregion

        #region Event-Handler

        private void _tsbtnShowRingsatzViewer_Click(object sender, EventArgs e)
        {
            // Each viewer button opens the details view of its own manager. SetFilterInfo keeps
            // only the active target's button visible.
            _ringsatzManager.ShowDetailsView();
        }

        private void _tsbtnShowKolbenViewer_Click(object sender, EventArgs e)
        {
            _kolbenManager.ShowDetailsView();
        }

        private void _tsbtnShowLSSViewer_Click(object sender, EventArgs e)
        {
            _lssManager.ShowDetailsView();
        }

        private void tstxtGoto_TextChanged(object sender, EventArgs e)
        {
            // Every text change starts a search from the first match. The text box is blocked only
            // by _updateTargets, not by _ignoreEvents.
            CollectFilterInfoAndGotoFirstDS(false);
        }

        private void tsbtnGotoNext_Click(object sender, EventArgs e)
        {
            // Passes gotoNext true so the manager moves on past the current match.
            CollectFilterInfoAndGotoFirstDS(true);
        }

        private void tscbView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_ignoreEvents)
            {
                return;
            }
            CollectFilterInfoAndShowData();
        }

        private void tscbHersteller_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_ignoreEvents)
            {
                return;
            }
            CollectFilterInfoAndShowData();
        }

        private void tscbRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_ignoreEvents)
            {
                return;
            }

            // The flag stays set while the manufacturer list is rebuilt and reselected, so the
            // manufacturer handler loads nothing in between. One ShowData call follows at the end.
            _ignoreEvents = true;
            // Aktuell gewählter Hersteller auf der Combo.
            Int32? herstellerPK = HerstellerComboHelper.GetSelectedHersteller2(_tscbHersteller);

            int regPK = RegionComboHelper.GetSelectedRegion(_tscbRegion);
            HerstellerComboHelper.FillCombo(_tscbHersteller, _languageManager, regPK);

            // The previous manufacturer is kept when the new region's list still contains it;
            // otherwise, or when none was selected, the first real manufacturer is chosen. For
            // example, with manufacturer 7 selected and a new list without 7, the first real entry
            // is chosen.
            if (herstellerPK.HasValue)
            {
                // Hersteller auch enthalten?
                if (HerstellerComboHelper.ContainsHersteller(_tscbHersteller,
                    Convert.ToInt32(herstellerPK.Value)))
                {
                    HerstellerComboHelper.SelectByPK(_tscbHersteller, herstellerPK);
                }
                else
                {
                    HerstellerComboHelper.SelectFirstRealHersteller(_tscbHersteller);
                }
            }
            else
            {
                HerstellerComboHelper.SelectFirstRealHersteller(_tscbHersteller);
            }

            _ignoreEvents = false;

            // A single refresh covers both the region change and the new manufacturer selection.
            CollectFilterInfoAndShowData();
        }

        #endregion

        internal void SetLanguage()
        {
            // Re-localising rebuilds the combos, and with _updateTargets false none of the
            // resulting selection events loads data.
            _updateTargets = false;
            // With no target set, nothing is rebuilt and only the flag is toggled.
            if (_currentFilterTarget != FilterTarget.NotSet)
            {
                // Region, manufacturer and view index are read before the combos are rebuilt and
                // handed back afterwards, so the selections survive the language switch.
                int region = RegionComboHelper.GetSelectedRegion(_tscbRegion);
                int hersteller = HerstellerComboHelper.GetSelectedHersteller(_tscbHersteller);
                
                int view = _tscbView.SelectedIndex;

                RegionComboHelper.SetLanguage(_tscbRegion, _languageManager);
                HerstellerComboHelper.SetLanguage(_tscbHersteller, _languageManager, region, hersteller);
                
                FillViewComboBox();
                // FillViewComboBox resets the view to index 0, so the saved index is restored
                // after it.
                _tscbView.SelectedIndex = view;


            }
            _updateTargets = true;

        }
    }
}
