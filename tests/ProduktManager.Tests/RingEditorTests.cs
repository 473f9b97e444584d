/*
 * Drives the ring editors through their own form code, with no data-layer shortcuts. Each form is
 * shown, and its private controls are reached by reflection through Ctl and Grid and filled as a
 * user would. Speichern is then clicked through Save, which also checks the status line. The
 * results are read back through the providers, and GetInputErrors is checked for refused input.
 * The last tests cover the picture dialog, the ring set preview, the Basis editor and the
 * conversion run from RingsatzManager.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.RingManager.DAL;
using obverel.brilator.RingManager.GUI.BasisGUI;
using obverel.brilator.RingManager.GUI.HerstellerGUI;
using obverel.brilator.RingManager.GUI.RingGUI;
using obverel.brilator.RingManager.GUI.RingsatzGUI;
using obverel.brilator.RingManager.GUI.UebermassGUI;
using obverel.brilator.RingManager.Utils;
using Xunit;

namespace ProduktManager.Tests
{
    /// <summary>
    /// The ring side's editors save through their own form code (controls filled, Speichern
    /// clicked, as a user does) and refuse bad input; the preview shows a ring set.
    /// </summary>
    [Collection("Database")]
    public class RingEditorTests
    {
        public RingEditorTests(TestDatabase db)
        {
            // Each test starts from a freshly reset database.
            db.Reset();
        }

        [Fact]
        public void UebermassEditorCreatesAndChangesAnOversize()
        {
            int pk;
            using (var edt = Open(new UebermassEditor()))
            {
                Ctl<TextBox>(edt, "txtSuffix").Text = "-05";
                Ctl<TextBox>(edt, "txtText").Text = "0,5 mm";
                // The size is typed in the current culture's decimal format, so the editor can
                // parse it whatever culture the tests run under.
                Ctl<TextBox>(edt, "txtGroesse").Text = 0.5M.ToString();
                Ctl<TextBox>(edt, "txtReihenfolge").Text = "3";
                Save(edt);
                Assert.True(edt.NewUebermassAdded);
                pk = edt.NewUebermassPK;
            }
            // Reopening with the key puts the editor into edit mode; only the text is changed.
            using (var edt = Open(new UebermassEditor(pk)))
            {
                Ctl<TextBox>(edt, "txtText").Text = "0,50 mm";
                Save(edt);
                Assert.True(edt.UebermassEdited);
            }
            var row = UebermassProvider.GetRowByPK(pk);
            Assert.Equal("-05", row.NENr_Suffix);
            Assert.Equal("0,50 mm", row.GroesseText);
            // The numeric size and the order are kept from the first save, because the edit
            // touched only the text.
            Assert.Equal(0.5M, row.GroesseNumerisch);
            Assert.Equal(3, row.Reihenfolge);
        }

        [Fact]
        public void UebermassEditorRefusesSuffixOver50CharactersAndSizeOverProviderLimit()
        {
            using (var edt = Open(new UebermassEditor()))
            {
                // Both invalid fields are reported together, in the order the form checks them:
                // first Suffix, then Größe.
                Ctl<TextBox>(edt, "txtSuffix").Text = new string('x', 51);
                Ctl<TextBox>(edt, "txtText").Text = "Text";
                Ctl<TextBox>(edt, "txtGroesse").Text = "150";
                Ctl<TextBox>(edt, "txtReihenfolge").Text = "1";
                var errors = edt.GetInputErrors();
                Assert.Equal(2, errors.Count);
                Assert.StartsWith("'Suffix'", errors[0]);
                Assert.StartsWith("'Größe'", errors[1]);
            }
        }

        [Fact]
        public void HerstellerEditorCreatesAndChangesAMaker()
        {
            int pk;
            using (var edt = Open(new HerstellerEditor()))
            {
                Ctl<TextBox>(edt, "txtName").Text = "VW";
                Ctl<TextBox>(edt, "txtBemerkung").Text = "Volkswagen";
                Save(edt);
                Assert.True(edt.NewHerstellerAdded);
                pk = edt.NewHerstellerPK;
            }
            using (var edt = Open(new HerstellerEditor(pk)))
            {
                Ctl<TextBox>(edt, "txtVerweis").Text = "siehe Audi";
                Save(edt);
                Assert.True(edt.HerstellerEdited);
            }
            var row = HerstellerProvider.GetRowByPK(pk);
            Assert.Equal("VW", row.Name);
            Assert.Equal("siehe Audi", row.Verweis);
            Assert.Equal("Volkswagen", row.Bemerkung);
            // A new maker is placed in the first region the provider returns.
            Assert.Equal(RegionProvider.GetData()[0].PK, row.FK_Region);
        }

        [Fact]
        public void HerstellerEditorRefusesMakerWithoutName()
        {
            using (var edt = Open(new HerstellerEditor()))
            {
                // A name of only spaces counts as missing.
                Ctl<TextBox>(edt, "txtName").Text = "  ";
                Assert.StartsWith("'Name'", edt.GetInputErrors().Single());
            }
        }

        [Fact]
        public void RingsatzEditorCreatesChangesAndCopiesARingSet()
        {
            int ring1 = NewRing("R1");
            int ring2 = NewRing("R2");
            int oversize = NewUebermass("-05");
            int pk;
            using (var edt = Open(new RingsatzEditor()))
            {
                Ctl<TextBox>(edt, "txtNENr").Text = "9-1000";
                Ctl<TextBox>(edt, "txtBohrung").Text = 80.25M.ToString();
                AddRing(edt, ring1, 1.5M.ToString());
                // An inch fraction is accepted as a height. 5/64 in × 25.4 gives 1.984375 mm,
                // which is stored as the height while the typed text is kept.
                AddRing(edt, ring2, "5/64\"");
                // Grid row 2 is the second ring; column 4 set to "1" marks it as special material.
                Grid(edt, "flexGridRinge").Cell(2, 4).Text = "1";
                // Row 1 of the oversize grid is the only oversize; "1" in column 2 links it to the
                // set.
                Grid(edt, "flexGridUebermasse").Cell(1, 2).Text = "1";
                Save(edt);
                Assert.True(edt.NewRingsatzAdded);
                pk = edt.NewRingsatzPK;
            }
            var rs = RingsatzProvider.GetRingsatzXRowByPK(pk);
            Assert.Equal(80.25M, rs.Bohrung);
            Assert.True(rs.NeuMarker);
            Assert.Equal(1, rs.Verkaufseinheit);
            var rings = RingsatzRingProvider.GetDataByRingsatzPK(pk).OrderBy(r => r.Position).ToList();
            Assert.Equal(new[] { ring1, ring2 }, rings.Select(r => r.FK_Ring));
            Assert.Equal(1.984375M, rings[1].Hoehe);
            Assert.Equal("5/64\"", rings[1].HoeheText);
            Assert.True(rings[1].Sondermaterial);
            Assert.Equal(oversize, RingsatzUebermassProvider.GetDataByRingsatzPK(pk).Single().FK_Uebermass);

            // Opened with true, the editor changes the existing set.
            using (var edt = Open(new RingsatzEditor(pk, true)))
            {
                Ctl<TextBox>(edt, "txtBohrung").Text = 81M.ToString();
                // Focusing row 1 makes the first ring current, so the remove button deletes R1.
                Grid(edt, "flexGridRinge").Cell(1, 2).SetFocus();
                Ctl<Button>(edt, "btnRemoveRing").PerformClick();
                Save(edt);
                Assert.True(edt.RingsatzModified);
            }
            Assert.Equal(81M, RingsatzProvider.GetRingsatzXRowByPK(pk).Bohrung);
            var left = RingsatzRingProvider.GetDataByRingsatzPK(pk).Single();
            Assert.Equal(ring2, left.FK_Ring);
            // The remaining ring moves up to position 1.
            Assert.Equal(1, left.Position);

            // Opened with false, the editor saves the loaded set as a new one. Only the NE number
            // is changed, and the ring and oversize are copied.
            using (var edt = Open(new RingsatzEditor(pk, false)))
            {
                Ctl<TextBox>(edt, "txtNENr").Text = "9-1001";
                Save(edt);
                Assert.True(edt.NewRingsatzAdded);
                Assert.NotEqual(pk, edt.NewRingsatzPK);
                Assert.Equal(ring2, RingsatzRingProvider.GetDataByRingsatzPK(edt.NewRingsatzPK).Single().FK_Ring);
                Assert.Single(RingsatzUebermassProvider.GetDataByRingsatzPK(edt.NewRingsatzPK));
            }
        }

        [Fact]
        public void RingsatzEditorRefusesEmptyNENrAndRingWithoutHeight()
        {
            int ring = NewRing("R1");
            using (var edt = Open(new RingsatzEditor()))
            {
                Ctl<TextBox>(edt, "txtBohrung").Text = "80";
                // The ring is added but its height is left empty.
                AddRing(edt, ring, "");
                var errors = edt.GetInputErrors();
                Assert.Equal(2, errors.Count);
                Assert.StartsWith("'NE-Nr'", errors[0]);
                // Ring errors are prefixed with the ring's number in the list.
                Assert.StartsWith("Ring 1:", errors[1]);
            }
        }

        [Fact]
        public void PictureManagerSavesPictureIntoCallersRowAndRefusesOtherFiles()
        {
            int ring = NewRing("R1");
            string png = Path.GetTempFileName();
            string txt = Path.GetTempFileName();
            try
            {
                using (var bmp = new System.Drawing.Bitmap(4, 4))
                {
                    bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                }
                File.WriteAllText(txt, "kein Bild");
                // The dialog works on this row set. The assertions below check that the picture
                // lands in that same row as well as in the database.
                var tempData = RingProvider.GetAllRingData(ring);
                using (var dlg = Open(new PictureManager(tempData)))
                {
                    // A text file is refused and leaves slot 2 empty, as checked at the end.
                    Assert.False(dlg.LoadPicture(2, txt));
                    Assert.True(dlg.LoadPicture(1, png));
                    Save(dlg);
                    Assert.True(dlg.DataHasChanged);
                }
                byte[] bytes = File.ReadAllBytes(png);
                // The saved bytes match the PNG file exactly, both in the caller's row and in the
                // stored image.
                Assert.Equal(bytes, tempData[0].Bild1);
                Assert.Equal(bytes, RingProvider.GetImage01ByPK(ring));
                Assert.True(RingProvider.GetAllRingData(ring)[0].IsBild2Null());
            }
            finally
            {
                File.Delete(png);
                File.Delete(txt);
            }
        }

        [Fact]
        public void RingsatzViewerShowsSetAndItsNENrInCaption()
        {
            int ring = NewRing("R1");
            int pk;
            using (var edt = Open(new RingsatzEditor()))
            {
                Ctl<TextBox>(edt, "txtNENr").Text = "9-2000";
                Ctl<TextBox>(edt, "txtBohrung").Text = "80";
                AddRing(edt, ring, "2");
                Save(edt);
                pk = edt.NewRingsatzPK;
            }
            using (var viewer = Open(new RingsatzViewer(new LanguageManager())))
            {
                viewer.ShowRingsatz(pk);
                // The caption carries the shown set's NE number; Clear resets it to the bare
                // title.
                Assert.Equal("Ringsatz-Vorschau - NE-Nr: 9-2000", viewer.Text);
                // Row 1, column 3 of the preview grid holds the ring's specification.
                Assert.Equal("R1", Grid(Ctl<RingsatzViewerCtl>(viewer, "ringsatzViewerCtl"), "flexGrid").Cell(1, 3).Text);
                viewer.Clear();
                Assert.Equal("Ringsatz-Vorschau", viewer.Text);
            }
        }

        [Fact]
        public void BasisEditorKeepsTheDieselFlagOfARowItChanges()
        {
            // A ring set must exist before a Basis row can be saved; this one has no rings.
            RingDataTests.NewRingsatz("9-1000", 80M, RingDataTests.Rings(), new int[0]);
            int pk;
            using (var edt = Open(new BasisEditor()))
            {
                Ctl<CheckBox>(edt, "chkbxDiesel").Checked = true;
                Save(edt);
                pk = edt.NewDSPK;
            }
            using (var edt = Open(new BasisEditor(pk)))
            {
                Ctl<TextBox>(edt, "txtMotor").Text = "1.9 TDI";
                Save(edt);
            }
            // Changing only the motor must not reset the diesel flag.
            Assert.True(BasisProvider.GetDataByPK(pk).Diesel);
            Assert.Equal("1.9 TDI", BasisProvider.GetDataByPK(pk).Motor);
        }

        [Fact]
        public void KonvertierenConvertsTheStoredNumbersAndTheRingsatzManagerShowsThem()
        {
            int u = NewUebermass("-05");
            int pk = RingDataTests.NewRingsatz("9-1234", 80M, RingDataTests.Rings(), new[] { u }).PK;

            // answers the question "Soll die Konvertierung gestartet werden?" and the final note
            EventHandler yes = (s, e) =>
            {
                // Idle fires while a modal dialog waits, so setting DialogResult closes the
                // confirmation and the final note. ToList copies the list first, because closing
                // forms changes OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    f.DialogResult = DialogResult.Yes;
            };
            using (var manager = Open(new RingsatzManager()))
            {
                // The handler is attached just for the click and removed in finally, so it cannot
                // answer dialogs in other tests.
                Application.Idle += yes;
                try
                {
                    Ctl<ToolStripButton>(manager, "tsbtnConvert").PerformClick();
                }
                finally
                {
                    Application.Idle -= yes;
                }
                Assert.True(manager.DataChanged);
                // The grid shows the converted values at once: "9-1234" becomes "891234", and the
                // oversize suffix becomes "0500".
                Assert.Equal("891234", Grid(manager, "flexGrid").Cell(1, 3).Text);   // NE-Nr
                Assert.StartsWith("0500", Grid(manager, "flexGrid").Cell(1, 8).Text);   // Suffix
            }
            Assert.Equal("891234", RingsatzProvider.GetRingsatzXRowByPK(pk).NENr);
            // The bore is stored unchanged; only the NE number and the suffix are converted.
            Assert.Equal(80M, RingsatzProvider.GetRingsatzXRowByPK(pk).Bohrung);
            Assert.Equal("0500", UebermassProvider.GetRowByPK(u).NENr_Suffix);
        }

        private static T Open<T>(T form) where T : Form
        {
            // Show creates the form's controls and runs its load code, so the controls are usable
            // before the test touches them.
            form.Show();
            return form;
        }

        private static T Ctl<T>(Control owner, string field)
        {
            // Controls are private designer fields, read by name. If a field is renamed, GetField
            // returns null and the test fails with an exception.
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static FlexCell.Grid Grid(Control owner, string field)
        {
            return Ctl<FlexCell.Grid>(owner, field);
        }

        /// <summary>Clicks Speichern; a successful save leaves the status "Speichern erfolgreich".</summary>
        private static void Save(Form form)
        {
            Ctl<ToolStripButton>(form, "tsbtnSave").PerformClick();
            // Any status other than "Speichern erfolgreich" fails the test here, right at the
            // click.
            Assert.Equal("Speichern erfolgreich", Ctl<ToolStripStatusLabel>(form, "tsslblStatus").Text);
        }

        private static void AddRing(RingsatzEditor edt, int ringPK, string hoehe)
        {
            // The ring is chosen by setting the combo's SelectedValue before clicking Add.
            Ctl<ComboBox>(edt, "cbRing").SelectedValue = ringPK;
            Ctl<Button>(edt, "btnAddRing").PerformClick();
            FlexCell.Grid grid = Grid(edt, "flexGridRinge");
            // The new ring lands in the last grid row; column 3 takes the height text.
            grid.Cell(grid.Rows - 1, 3).Text = hoehe;
        }

        private static int NewRing(string spezifikation)
        {
            DSRinge.RingXDataTable table = RingProvider.GetDataWithoutImages();
            DSRinge.RingXRow row = table.NewRingXRow();
            row.Spezifikation = spezifikation;
            table.Rows.Add(row);
            RingProvider.UpdateAllExceptBilder(table);
            return row.PK;
        }

        private static int NewUebermass(string suffix)
        {
            DSRinge.UebermassXRow row = UebermassProvider.GetNewUebermassXRow();
            row.NENr_Suffix = suffix;
            row.GroesseText = "0,50";
            row.GroesseNumerisch = 0.5M;
            row.Reihenfolge = 1;
            UebermassProvider.Create(row);
            return row.PK;
        }
    }
}
