using System;
using System.Data;
using System.Windows.Forms;
using obverel.brilator.RingManager.Utils;

namespace obverel.brilator.RingManager.GUI.Utils
{
    /// <summary>
    /// Region and manufacturer combos of the search tab. The region only narrows the manufacturer
    /// list; the "all" rows of both come from RegionComboHelper and HerstellerComboHelper.
    /// </summary>
    internal class HerstellerRegionComboHelper
    {
        /// <summary>PK of the "all" row in both combos.</summary>
        private const int PK_ALL = -1;

        private readonly ComboBox _cbHersteller;
        private readonly ComboBox _cbRegion;

        /// <summary>Must be set before FillCombos.</summary>
        internal LanguageManager LanguageManager { get; set; }

        internal HerstellerRegionComboHelper(ComboBox cbHersteller, ComboBox cbRegion)
        {
            _cbHersteller = cbHersteller;
            _cbRegion = cbRegion;
        }

        internal void FillCombos()
        {
            // Filling the region combo raises SelectedIndexChanged; the manufacturers are filled
            // once afterwards.
            _cbRegion.SelectedIndexChanged -= cbRegion_SelectedIndexChanged;
            RegionComboHelper.FillCombo(_cbRegion, LanguageManager);
            _cbRegion.SelectedIndexChanged += cbRegion_SelectedIndexChanged;
            FillHersteller();
        }

        /// <summary>null for "all manufacturers" or when nothing is selected.</summary>
        internal int? GetHerstellerPK()
        {
            object pk = _cbHersteller.SelectedValue;
            if (pk == null || (int)pk == PK_ALL)
                return null;
            return (int)pk;
        }

        private void FillHersteller()
        {
            int pkRegion = (int)((DataRowView)_cbRegion.SelectedItem)["PK"];
            HerstellerComboHelper.FillCombo(_cbHersteller, LanguageManager, pkRegion);
        }

        private void cbRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_cbRegion.SelectedItem != null)
                FillHersteller();
        }
    }
}
