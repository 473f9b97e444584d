/*
 * Runs the LS type, oversize and bearing-shell set editors through their private text boxes, combo
 * box, checked list and FlexCell grid, then reads the stored rows through the LS providers. Save
 * wraps Click in MessageBoxes.CloseWhile and returns the caption of any dialog, which for these
 * editors is Fehlerhafte Eingaben on refused input. Each test resets the shared database first,
 * and type 2 is expected to exist as CB/PL afterwards.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using obverel.brilator.ProduktManager.DAL.LS;
using obverel.brilator.RingManager.GUI.LS.LagerschalenSatzGUI;
using obverel.brilator.RingManager.GUI.LS.TypGUI;
using obverel.brilator.RingManager.GUI.LS.UebermassGUI;
using Xunit;

namespace ProduktManager.Tests
{
    /// <summary>
    /// The bearing-shell editors as a user works them: fill the controls, press Speichern (its
    /// handler), then read the database. Message boxes are answered by a timer.
    /// </summary>
    [Collection("Database")]
    public class LagerschalenEditorTests
    {
        public LagerschalenEditorTests(TestDatabase db)
        {
            db.Reset();
        }

        [Fact]
        public void TypIsCreatedAndChanged()
        {
            using (var editor = new TypEditor())
            {
                Text(editor, "txtName", "Pleuelbuchse");
                Text(editor, "txtKatalog", "Conrod bush set");
                Text(editor, "txtReihenfolge", "7");
                Assert.Null(Save(editor));
                Assert.True(editor.NewTypAdded);
                Assert.Equal("Conrod bush set", LSTypProvider.GetRowByPK(editor.NewTypPK).KatalogBezeichnung);
            }
            // The int constructor opens the existing type 2; a non-numeric Reihenfolge is refused,
            // and 9 then reaches the stored row.
            using (var editor = new TypEditor(2))
            {
                Assert.Equal("CB/PL", Control<TextBox>(editor, "txtName").Text);
                Text(editor, "txtReihenfolge", "x");
                Assert.Equal("Fehlerhafte Eingaben", Save(editor));
                Text(editor, "txtReihenfolge", "9");
                Assert.Null(Save(editor));
                Assert.True(editor.TypEdited);
                Assert.Equal(9, LSTypProvider.GetRowByPK(2).Reihenfolge);
            }
        }

        [Fact]
        public void UebermassIsCreatedAndChangedWithinItsRange()
        {
            int pk;
            using (var editor = new UebermassEditor())
            {
                Text(editor, "txtName", "Übermaß 0,25");
                Text(editor, "txtGroesseText", "+0.25");
                Text(editor, "txtGroesseWert", 150m.ToString());
                Text(editor, "txtReihenfolge", "2");
                // 150 lies outside the accepted range, and the refused save writes nothing, as the
                // empty provider result shows.
                Assert.Equal("Fehlerhafte Eingaben", Save(editor));
                Assert.Empty(LSUebermassProvider.GetAllData());

                Text(editor, "txtGroesseWert", 0.25m.ToString());
                Assert.Null(Save(editor));
                Assert.True(editor.NewUebermassAdded);
                pk = editor.NewUebermassPK;
            }
            // Only GroesseWert is edited, so GroesseText must remain +0.25, which is checked after
            // the window closes.
            using (var editor = new UebermassEditor(pk))
            {
                Text(editor, "txtGroesseWert", 0.5m.ToString());
                Assert.Null(Save(editor));
                Assert.True(editor.UebermassEdited);
            }
            DSLSS.LSUebermassXRow row = LSUebermassProvider.GetRowByPK(pk);
            Assert.Equal("+0.25", row.GroesseText);
            Assert.Equal(0.5m, row.GroesseWert);
        }

        [Fact]
        public void SetIsSavedWithShellsAndOversizesAndACopyNeedsItsOwnNENr()
        {
            int uebermass = NewUebermass();
            int pk;
            using (var editor = new LagerschalenSatzEditor())
            {
                // Index 1 of cbTyp is stored as FK_Typ 2.
                Control<ComboBox>(editor, "cbTyp").SelectedIndex = 1;   // CB/PL
                Text(editor, "txtNENr", "NE-4711");
                Text(editor, "txtMaterial", "AlSn");
                Text(editor, "txtVE", "Satz");
                Control<CheckedListBox>(editor, "clbUebermass").SetItemChecked(0, true);
                // Adds the empty shell row that FillShell then fills at grid row 1.
                Click(editor, "btnAddLS_Click");
                FillShell(editor, 1, "27.50");
                Assert.Null(Save(editor));
                Assert.True(editor.NewLSAdded);
                pk = editor.NewLSSPK;
            }
            DSLSS.LagerschalenSatzXRow lss = LagerschalensatzProvider.GetLSS(pk);
            // Fields left untouched, namely NavArtNr, Stueck and the shell's Wandstaerke, are
            // stored as null.
            Assert.Equal(2, lss.FK_Typ);
            Assert.True(lss.IsNavArtNrNull());
            Assert.True(lss.IsStueckNull());
            DSLSS.LagerschaleXRow shell = LagerschaleProvider.GetDataByLSSPK(pk).Single();
            Assert.Equal(27.5m, shell.Breite);
            Assert.Equal(53.98m, shell.WellenmassU);
            Assert.True(shell.IsWandstaerkeNull());
            Assert.Equal(uebermass, LSSLSUebermassProvider.GetDataByLSSPK(pk).Single().FK_Uebermass);

            // False opens the set as a copy, prefilled with NE-4711 and its oversize tick.
            using (var copy = new LagerschalenSatzEditor(pk, false))
            {
                Assert.Equal("NE-4711", Control<TextBox>(copy, "txtNENr").Text);
                Text(copy, "txtMaterial", "AlSn20");
                Assert.Equal("Fehlerhafte Eingaben", Save(copy));   // NE-Nr in use
                Text(copy, "txtNENr", "NE-4712");
                FillShell(copy, 1, "300");                          // Breite must stay below 250
                Assert.Equal("Fehlerhafte Eingaben", Save(copy));
                // Both refusals leave nothing added; the third attempt, with width 25, goes
                // through as a new set.
                Assert.False(copy.NewLSAdded);

                FillShell(copy, 1, "25");
                Assert.Null(Save(copy));
                Assert.True(copy.NewLSAdded);
                Assert.NotEqual(pk, copy.NewLSSPK);
                Assert.Equal(uebermass, LSSLSUebermassProvider.GetDataByLSSPK(copy.NewLSSPK).Single().FK_Uebermass);
            }
            // Changing Material in the copy left the original set's AlSn untouched.
            Assert.Equal("AlSn", LagerschalensatzProvider.GetLSS(pk).Material);
        }

        /// <summary>
        /// The set editor's link to this row after index 0 is ticked shows that it is listed first
        /// in clbUebermass.
        /// </summary>
        private static int NewUebermass()
        {
            DSLSS.LSUebermassXRow row = LSUebermassProvider.GetNewUebermassRow();
            row.Name = "Übermaß 0,25";
            row.GroesseText = "+0.25";
            row.GroesseWert = 0.25m;
            row.Reihenfolge = 1;
            LSUebermassProvider.Create(row);
            return row.PK;
        }

        /// <summary>
        /// Fills grid columns 1 to 6 of the given row: shell number 1, four sizes from 53.98 to
        /// 58.01, then Breite. Sizes are written in the current culture, and breite is parsed as
        /// invariant text, so "27.50" becomes 27,50 under German settings.
        /// </summary>
        private static void FillShell(Form editor, int row, string breite)
        {
            FlexCell.Grid grid = Control<FlexCell.Grid>(editor, "flexGrid");
            string[] values = { "1", 53.98m.ToString(), 54.00m.ToString(), 57.99m.ToString(), 58.01m.ToString(), decimal.Parse(breite, System.Globalization.CultureInfo.InvariantCulture).ToString() };
            for (int col = 0; col < values.Length; col++)
            {
                grid.Cell(row, col + 1).Text = values[col];
            }
        }

        /// <summary>
        /// Reads a private instance field of the form's own runtime type by name; a wrong name or a
        /// wrong T throws.
        /// </summary>
        private static T Control<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Text(Form form, string name, string text)
        {
            Control<TextBox>(form, name).Text = text;
        }

        private static void Click(Form form, string handler)
        {
            // The handler gets a null sender and EventArgs.Empty; unlike Save, nothing here closes
            // a dialog the handler raises.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Presses Speichern; returns the caption of the message box the form showed (closed at
        /// once), or null when none came up.
        /// </summary>
        private static string Save(Form form)
        {
            return MessageBoxes.CloseWhile(() => Click(form, "tsbtnSave_Click"));
        }
    }
}
