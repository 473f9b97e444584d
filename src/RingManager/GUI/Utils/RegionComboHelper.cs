/*
 * Fills region combo boxes from RegionProvider, adds an entry with key PK_ALL and the localized
 * all-regions text in brackets, and sorts the list by name. The bound source is the table itself,
 * so the items are DataRowView objects, and the getters and selectors read their PK column.
 * SetLanguage rebuilds the list with the new texts and then reselects the region that was selected
 * before.
 */
using System.Data;
using System.Windows.Forms;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.RingManager.DAL;
using obverel.brilator.RingManager.Utils;

namespace obverel.brilator.RingManager.GUI.Utils
{
    internal static class RegionComboHelper
    {
        /// <summary>
        /// Key of the added entry that stands for all regions.
        /// </summary>
        public const int PK_ALL = -1;

        internal static void FillCombo(ToolStripComboBox tscbRegion, LanguageManager languageManager)
        {
            FillCombo(tscbRegion.ComboBox, languageManager);
        }

        internal static void FillCombo(ComboBox tscbRegion, LanguageManager languageManager)
        {
            DSRinge.RegionXDataTable udtRegion = RegionProvider.GetData();
            // The extra row is added only to this freshly fetched table, which becomes the combo's
            // data source.
            DSRinge.RegionXRow yrowRegion = udtRegion.NewRegionXRow();
            yrowRegion.Name = "[" + languageManager.GetText(BezeichnerID.txtRegionAll) + "]";
            yrowRegion.PK = PK_ALL;
            udtRegion.AddRegionXRow(yrowRegion);
            udtRegion.DefaultView.Sort = "Name ASC";
            tscbRegion.DataSource = udtRegion;
            tscbRegion.DisplayMember = "Name";
            tscbRegion.ValueMember = "PK";
            tscbRegion.SelectedIndex = 0;
        }

        internal static int GetSelectedRegion(ToolStripComboBox tscbRegion)
        {
            // Items are DataRowView rows of the bound table, so for the added entry this returns
            // PK_ALL.
            return (int)((DataRowView)tscbRegion.SelectedItem)["PK"];
        }

        internal static bool IsAllSelected(ToolStripComboBox tscbRegion)
        {
            return tscbRegion.SelectedIndex == 0;
        }

        internal static void SelectRegionByPK(ToolStripComboBox tscbRegion, int? pk)
        {
            // A null PK selects the all-regions entry.
            if (!pk.HasValue)
                pk = PK_ALL;

            int i = 0;
            foreach (DataRowView yrow in tscbRegion.Items)
            {
                if ((int)yrow["PK"]==pk.Value && pk.HasValue)
                    break;
                i++;
            }
            tscbRegion.SelectedIndex = i;
        }

        internal static void SetLanguage(ToolStripComboBox tscbRegion, LanguageManager lm)
        {
            // The PK is read before FillCombo replaces the data source and sets the selection back
            // to index 0.
            int pk = GetSelectedRegion(tscbRegion);
            RegionComboHelper.FillCombo(tscbRegion, lm);
            SelectByPK(tscbRegion, pk);
        }

        private static void SelectByPK(ToolStripComboBox tscbRegion, int pk)
        {
            int i = 0;
            foreach (DataRowView yrow in tscbRegion.Items)
            {
                if ((int)yrow["PK"] == pk)
                    break;
                i++;
            }
            tscbRegion.SelectedIndex = i;
        }
    }
}
