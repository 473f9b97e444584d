/*
 * Fills a Hersteller combo box with a bracketed "all" entry followed by Hersteller rows sorted by
 * name, taken either from all rows or from one region. It also selects, reads and finds entries by
 * key. Every item is a HerstellerItem whose PK is -1 for the "all" entry. The same -1 passed as
 * fkRegion means no region filter. SetLanguage refills the combo and then reselects a key, because
 * refilling rebuilds the list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.RingManager.DAL;
using obverel.brilator.ProduktManager.DAL.DSRingeTableAdapters;
using obverel.brilator.RingManager.Utils;

namespace obverel.brilator.RingManager.GUI.Utils
{
    static class HerstellerComboHelper
    {
        class HerstellerItem
        {
            public int PK { get; set; }
            public string Name { get; set; }

            /// <summary>
            /// The combo shows Name via DisplayMember. This method hides, rather than overrides,
            /// object.ToString, so calls made through object do not reach it.
            /// </summary>
            public new string ToString()
            {
                return this.Name;
            }
        }

        /// <summary>
        /// Sentinel entry whose PK is -1 (PKValue). It stands for showing all Hersteller and is
        /// always the first item after FillCombo.
        /// </summary>
        class HerstellerItemAll : HerstellerItem
        {
            public const int PKValue = -1;

            public HerstellerItemAll(string name)
            {
                this.Name = name;
                this.PK = -1; 
            }
        } 

        /// <summary>
        /// Linear scan for the first item with a matching PK. With items [-1, 7, 9] and pk 9, index
        /// becomes 2. If nothing matches, including a null pk, index ends at Items.Count, and
        /// setting SelectedIndex to that value throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void SelectByPK(ToolStripComboBox tscbHersteller, int? pk)
        {
            int index = 0;
            foreach (var item in tscbHersteller.Items)
            {
                if (((HerstellerItem)item).PK == pk)
                    break;
                index++;
            }
            tscbHersteller.SelectedIndex = index;
        }

        internal static void FillCombo(ToolStripComboBox _tscbHersteller, LanguageManager _languageManager, int? fkRegion)
        {
            FillCombo(_tscbHersteller.ComboBox, _languageManager, fkRegion);
        }

        internal static void FillCombo(ComboBox _tscbHersteller, LanguageManager _languageManager, int? fkRegion)
        {
            DSRinge.HerstellerXDataTable hersteller;
            // -1 loads every Hersteller. Any other value is used as a region key, and a null
            // fkRegion throws at .Value.
            if (fkRegion == -1)
                hersteller = HerstellerProvider.GetAllData();
            else
                hersteller = HerstellerProvider.GetDataByFKRegion(fkRegion.Value);
            
            // Sorting applies only to DefaultView, so the loop below reads through DefaultView[i]
            // to get the rows in Name order. Reading Rows directly would use the stored order.
            hersteller.DefaultView.Sort = "Name ASC";
            
            var list = new List<HerstellerItem>();

            // eine Zeile für "Alle anzeigen" erstellen
            list.Add(new HerstellerItemAll("[" + _languageManager.GetText(BezeichnerID.txtManufacturerAll) + "]"));

            for (int i = 0; i < hersteller.Rows.Count; i++)
            {
                var herstellerRow = (DSRinge.HerstellerXRow)hersteller.DefaultView[i].Row;
                var item = new HerstellerItem();
                item.PK = herstellerRow.PK;
                item.Name = herstellerRow.Name;
                list.Add(item);
            }

            // The list becomes the data source. Name is shown and PK is the value, and the "all"
            // entry stays at index 0.
            _tscbHersteller.DataSource = list;
            _tscbHersteller.DisplayMember = "Name";
            _tscbHersteller.ValueMember = "PK";
        }

        /// <summary>
        /// Expects a selection, since a null SelectedItem throws here. GetSelectedHersteller2
        /// returns null in that case instead.
        /// </summary>
        internal static int GetSelectedHersteller(ToolStripComboBox tscbHersteller)
        {
            return ((HerstellerItem)tscbHersteller.SelectedItem).PK;
        }

        internal static int? GetSelectedHersteller2(ToolStripComboBox tscbHersteller)
        {
            if (tscbHersteller.SelectedItem != null)
                return ((HerstellerItem)tscbHersteller.SelectedItem).PK;
            else
            { return null; }
        }


        /// <summary>
        /// Selects the first item whose PK is not -1. If the list holds only the "all" entry, index
        /// becomes 1, which is out of range, and setting SelectedIndex throws.
        /// </summary>
        internal static void SelectFirstRealHersteller(ToolStripComboBox tscbHersteller)
        {
            int index = 0;
            foreach (var item in tscbHersteller.Items)
            {
                if (((HerstellerItem)item).PK != HerstellerItemAll.PKValue)
                    break;
                index++;
            }
            tscbHersteller.SelectedIndex = index;
        }

        /// <summary>
        /// True when any item has this key. Passing -1 matches the "all" entry.
        /// </summary>
        internal static bool ContainsHersteller(ToolStripComboBox tscbHersteller, int pkHersteller)
        {
            foreach (var item in tscbHersteller.Items)
            {
                if (((HerstellerItem)item).PK == pkHersteller)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The combo is refilled first so the "all" text is fetched again through lm. The
        /// hersteller key must then exist in the new list, or SelectByPK throws.
        /// </summary>
        internal static void SetLanguage(ToolStripComboBox tscbHersteller, LanguageManager lm, int region, int hersteller)
        {
            HerstellerComboHelper.FillCombo(tscbHersteller, lm, region);
            HerstellerComboHelper.SelectByPK(tscbHersteller, hersteller);
        }

    }
}
