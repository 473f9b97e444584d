/*
 * Drives the piston, cylinder, oversize, assembly, vehicle and engine windows of the Kolben
 * component through their private fields and handlers, reached by reflection, and then checks what
 * lands in the database or in the grids. Rows a test needs beforehand come either straight from
 * the providers (oversize, cylinder, vehicle, maker, engine) or from a real KolbenEditor
 * (NewKolben), so every piston passes the editor's own validation. Forms are touched only through
 * Control, Text, Save and Press. Press runs a handler inside MessageBoxes.CloseWhile, so a dialog
 * cannot block the run and its caption becomes the result. A null result means no dialog came up,
 * which the tests read as an accepted save.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using obverel.brilator.ProduktManager.Components.Kolben.DAL;
using obverel.brilator.ProduktManager.Components.Kolben.GUI;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.RingManager;
using obverel.brilator.RingManager.DAL;
using obverel.brilator.RingManager.Utils;
using Xunit;

namespace ProduktManager.Tests
{
    /// <summary>
    /// The piston windows as a user works them: fill the controls, press Speichern or OK (their
    /// handlers), then read the database. Message boxes are answered by a timer.
    /// </summary>
    [Collection("Database")]
    public class KolbenEditorTests
    {
        /// <summary>
        /// xUnit hands in the fixture shared by the Database collection and constructs the class
        /// anew for each test. Resetting here gives every test the same starting data, and the
        /// collection keeps these tests from running in parallel against it.
        /// </summary>
        public KolbenEditorTests(TestDatabase db)
        {
            db.Reset();
        }

        [Fact]
        public void PistonIsSavedWithPictureAndOversizeAndACopyNeedsItsOwnNENr()
        {
            // The copy's link to suffix 050 further down shows that index 0 of clbUebermass is
            // this row.
            int uebermass = NewUebermass("050");
            // A real 4 by 3 PNG is written to disk and loaded through the editor's private
            // LoadBild, so the stored BildBoden can be compared byte for byte with the file.
            string picture = Path.GetTempFileName();
            using (var bitmap = new Bitmap(4, 3))
            {
                bitmap.Save(picture, ImageFormat.Png);
            }
            int pk;
            using (var editor = new KolbenEditor())
            {
                Text(editor, "txtKolbenNr", "K-100");
                Text(editor, "txtVE", "4");
                // Formatted in the current culture rather than written as a literal, so the text
                // carries the separator of the culture the test runs under, e.g. 81,5 under German
                // settings.
                Text(editor, "txtDurchmesser", 81.5m.ToString());
                Control<CheckBox>(editor, "chkRTK").Checked = true;
                Control<CheckedListBox>(editor, "clbUebermass").SetItemChecked(0, true);
                // LoadBild is private; the parameter type array selects its (PictureBox, string)
                // signature, and the call targets the bottom picture box.
                editor.GetType().GetMethod("LoadBild", BindingFlags.NonPublic | BindingFlags.Instance, null,
                    new[] { typeof(PictureBox), typeof(string) }, null).Invoke(editor, new object[] { Control<PictureBox>(editor, "picBildBoden"), picture });
                // NewKolbenAdded and NewKolbenPK are read inside the using block, before the
                // editor is disposed.
                Assert.Null(Save(editor));
                Assert.True(editor.NewKolbenAdded);
                pk = editor.NewKolbenPK;
            }
            DSKolben.KOKolbenRow row = KOKolbenProvider.GetData(pk);
            Assert.Equal(81.5m, row.Durchmesser);
            // Gesamtlaenge was never filled and comes back as 0, while the unset ring set and the
            // unset side picture stay null.
            Assert.Equal(0m, row.Gesamtlaenge);
            Assert.True(row.RTK);
            Assert.True(row.IsFK_RingsatzNull());
            Assert.Equal(File.ReadAllBytes(picture), row.BildBoden);
            Assert.True(row.IsBildSeiteNull());
            // The oversize is now linked to the piston and so can no longer be deleted.
            Assert.False(KOUebermassProvider.CanDelete(uebermass));
            // The file is removed only after the comparison, so a failed assertion above leaves it
            // in the temp folder.
            File.Delete(picture);

            // The false flag opens the piston as a copy: fields and oversize ticks are prefilled
            // from pk, but saving inserts a new row, as the differing NewKolbenPK shows.
            using (var copy = new KolbenEditor(pk, false))
            {
                Assert.True(Control<CheckedListBox>(copy, "clbUebermass").GetItemChecked(0));
                Text(copy, "txtGesamtlaenge", 60m.ToString());
                Assert.Equal("Validierung fehlgeschlagen", Save(copy));   // K-100 is in use
                // A refused save adds nothing, so the copy can be corrected and saved again in the
                // same window.
                Assert.False(copy.NewKolbenAdded);
                Text(copy, "txtKolbenNr", "K-101");
                Assert.Null(Save(copy));
                Assert.NotEqual(pk, copy.NewKolbenPK);
                Assert.Equal(60m, KOKolbenProvider.GetData(copy.NewKolbenPK).Gesamtlaenge);
                // The copy carries the original's oversize link even though no box was ticked in
                // this window.
                Assert.Equal("050", QAppKOKolbenUebermassProvider.GetDataByPKKolben(copy.NewKolbenPK).Single().Suffix);
            }
            // True opens the same piston for editing; both the unticked oversize and the changed
            // bore must reach the stored row.
            using (var editor = new KolbenEditor(pk, true))
            {
                Control<CheckedListBox>(editor, "clbUebermass").SetItemChecked(0, false);
                // A non-numeric bore fails validation; the second attempt shows that the window
                // stays usable after a refusal.
                Text(editor, "txtDurchmesser", "x");
                Assert.Equal("Validierung fehlgeschlagen", Save(editor));
                Text(editor, "txtDurchmesser", 82m.ToString());
                Assert.Null(Save(editor));   // its own NE-Nr is no duplicate
                Assert.True(editor.KolbenModified);
            }
            Assert.Equal(82m, KOKolbenProvider.GetData(pk).Durchmesser);
            // Unticking removed the piston's only oversize link.
            Assert.Empty(QAppKOKolbenUebermassProvider.GetDataByPKKolben(pk));
        }

        [Fact]
        public void CylinderIsSavedAndNeedsItsBore()
        {
            int pk;
            using (var editor = new ZylinderEditor())
            {
                Text(editor, "txtZylinderNr", "Z-1");
                Text(editor, "txtTyp", "nass");
                Text(editor, "txtGesamtlaenge", 150m.ToString());
                Text(editor, "txtBundDurchmesser", 86.5m.ToString());
                Assert.Equal("Validierung fehlgeschlagen", Save(editor));   // no Bohrung
                Text(editor, "txtBohrung", 81m.ToString());
                Assert.Null(Save(editor));
                pk = editor.NewZylinderPK;
            }
            using (var editor = new ZylinderEditor(pk, true))
            {
                // Clearing an optional field on edit stores null rather than keeping 86.5, as
                // IsBundDurchmesserNull confirms below.
                Text(editor, "txtBundDurchmesser", "");
                Assert.Null(Save(editor));
                Assert.True(editor.ZylinderModified);
            }
            DSKolben.KOZylinderRow row = KOZylinderProvider.GetZylinder(pk);
            Assert.Equal(81m, row.Bohrung);
            Assert.True(row.IsBundDurchmesserNull());
            // Feuerschutzrand was never entered and stays null.
            Assert.True(row.IsFeuerschutzrandNull());
        }

        [Fact]
        public void OversizeIsSavedWithinItsRange()
        {
            int pk;
            using (var editor = new UebermassEditor())
            {
                Text(editor, "txtName", "050");
                Text(editor, "txtGroesseText", "+0,50");
                Text(editor, "txtGroesseWert", 150m.ToString());
                Text(editor, "txtReihenfolge", "2");
                // 150 lies outside the range GroesseWert accepts; 0.5 below passes.
                Assert.Equal("Validierung fehlgeschlagen", Save(editor));
                Text(editor, "txtGroesseWert", 0.5m.ToString());
                Assert.Null(Save(editor));
                pk = editor.NewUebermassPK;
            }
            // The single-argument constructor opens the oversize for editing; only Reihenfolge
            // changes, and GroesseWert must survive.
            using (var editor = new UebermassEditor(pk))
            {
                Text(editor, "txtReihenfolge", "3");
                Assert.Null(Save(editor));
                Assert.True(editor.UebermassEdited);
            }
            DSKolben.KOUebermassRow row = KOUebermassProvider.GetRowByPK(pk);
            Assert.Equal(0.5m, row.GroesseWert);
            Assert.Equal(3, row.Reihenfolge);
        }

        [Fact]
        public void AssemblyNeedsACylinderAndIsListedInTheAssemblyManager()
        {
            // Index 0 of each combo box picks these two rows, as the stored FK_Kolben and
            // FK_Zylinder confirm.
            int kolben = NewKolben("K-1");
            int zylinder = NewZylinder("Z-1");
            int pk;
            using (var editor = new AssemblyEditor())
            {
                Text(editor, "txtAssembly", "A-1");
                Control<ComboBox>(editor, "cbKolben").SelectedIndex = 0;
                // An assembly without a cylinder is refused and nothing is added.
                Assert.Equal("Validierung fehlgeschlagen", Save(editor));
                Assert.False(editor.NewAssemblyAdded);
                Control<ComboBox>(editor, "cbZylinder").SelectedIndex = 0;
                Control<CheckBox>(editor, "chkORinge").Checked = true;
                Assert.Null(Save(editor));
                pk = editor.NewAssemblyPK;
            }
            // A second assembly that reuses the same piston and cylinder must be refused even
            // under the new name A-2.
            using (var editor = new AssemblyEditor())
            {
                Text(editor, "txtAssembly", "A-2");
                Control<ComboBox>(editor, "cbKolben").SelectedIndex = 0;
                Control<ComboBox>(editor, "cbZylinder").SelectedIndex = 0;
                Assert.Equal("Validierung fehlgeschlagen", Save(editor));   // same piston and cylinder
            }
            DSKolben.QAPPKOAssembliesRow row = QAppKOAssembliesProvider.GetRowByPK(pk);
            Assert.Equal(kolben, row.FK_Kolben);
            Assert.Equal(zylinder, row.FK_Zylinder);
            Assert.True(row.ORinge);

            // The manager's grid has two rows, with the saved assembly at row 1; A-2 never reached
            // it because it was refused.
            using (var manager = new AssemblyManager())
            {
                AssemblyGridCtl grid = Control<AssemblyGridCtl>(manager, "assemblyGridCtl");
                Assert.Equal(2, grid.Rows);
                Assert.Equal("A-1", grid.GetAssNENrByRow(1));
                Assert.Equal(pk, grid.GetAssemblyPKByRow(1));
            }
        }

        [Fact]
        public void KolbenManagerInSelectModeHandsBackThePickedPiston()
        {
            NewKolben("K-1");
            int k2 = NewKolben("K-2");
            // In Select mode the manager acts as a picker. OK without a highlighted piston raises
            // a dialog captioned Kolben auswählen and leaves Canceled true.
            using (var selector = new KolbenManager(KolbenManager.Mode.Select, new LanguageManager()))
            {
                Assert.Equal("Kolben auswählen", Press(selector, "tsbtnOK_Click"));
                Assert.True(selector.Canceled);
                // Highlighting K-2 by its PK, as a click would, makes OK hand back that PK and
                // clear Canceled.
                Control<KolbenGridCtl>(selector, "kolbenGridCtrl").HighlightAndShowByPK(k2);
                Assert.Null(Press(selector, "tsbtnOK_Click"));
                Assert.False(selector.Canceled);
                Assert.Equal(k2, selector.SelectedKolbenPK);
            }
        }

        [Fact]
        public void FzgSelectorOffersTheMakersAndTheUnusedVehicles()
        {
            // Two makers in the start region each get an engine with one vehicle, and a third
            // vehicle is left without any engine.
            int region = RegionProvider.GetStartRegionPK();
            int vw = NewHersteller("VW", region);
            NewMotor(vw, NewFzg("Golf"));
            NewMotor(NewHersteller("BMW", region), NewFzg("320i"));
            int unused = NewFzg("Polo");
            // Opened for the first maker, the grid lists that maker's engine vehicle and then the
            // unused vehicle; the other maker's vehicle is absent.
            using (var selector = new FzgSelector(vw))
            {
                FzgGridCtl grid = Control<FzgGridCtl>(selector, "fzgGridCtl");
                Assert.Equal(new[] { "Golf", "Polo" }, grid.GetPKs().Select(pk => KOFzgProvider.GetFzg(pk).Modell));
                FlexCell.Grid flexGrid = Control<FlexCell.Grid>(grid, "flexGrid");
                // Selects the whole of grid row 2, which holds the unused vehicle given the order
                // checked above, so OK returns its PK.
                flexGrid.Range(2, 0, 2, flexGrid.Cols - 1).SelectCells();
                Assert.Null(Press(selector, "tsbtnOK_Click"));
                Assert.False(selector.Canceled);
                Assert.Equal(unused, selector.SelectedFzgPK);
            }
        }

        [Fact]
        public void KolbenViewerShowsThePistonsRingSetWhenARingHasNoPicture()
        {
            // A ring set 9-1000 holding the single ring R1 is given to the engine's piston through
            // NewMotor.
            int ringsatz = RingDataTests.NewRingsatz("9-1000", 81M, RingDataTests.Rings(RingDataTests.NewRing("R1")), new int[0]).PK;
            int motor = NewMotor(NewHersteller("VW", RegionProvider.GetStartRegionPK()), NewFzg("Golf"), ringsatz);
            using (var viewer = new KolbenViewer(new LanguageManager(), AppMode.Manager))
            {
                // ShowDetails takes the engine PK and fills the report grid. Cell 9 of its first
                // row is expected to join 1.5 in the current culture and R1 with two spaces.
                viewer.ShowDetails(motor);
                FlexCell.Grid grid = Control<FlexCell.Grid>(Control<KolbenReportCtl>(viewer, "kolbenReportCtl"), "flexGrid");
                Assert.Equal(1.5M + "  R1", grid.Cell(1, 9).Text);   // RingeInfo: height and ring
            }
        }

        [Fact]
        public void MotorEditorKeepsTheOtherPistonsRemarkWhenOneIsRemoved()
        {
            int motor = NewMotor(NewHersteller("VW", RegionProvider.GetStartRegionPK()), NewFzg("Golf"));
            int k2 = NewKolben("K-2");
            using (var editor = new MotorEditor(motor, new LanguageManager()))
            {
                // AddSelectedKolben is private and takes a piston PK; it appends K-2 as a second
                // row below the engine's own piston.
                editor.GetType().GetMethod("AddSelectedKolben", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { k2 });
                FlexCell.Grid grid = Control<FlexCell.Grid>(editor, "kolbenGrid");
                grid.Cell(1, 5).Text = "Serie";   // Bemerkung of the engine's piston, not saved yet
                // Selecting row 2 and deleting removes K-2, and the unsaved remark in row 1 must
                // survive the deletion.
                grid.Range(2, 0, 2, grid.Cols - 1).SelectCells();
                Assert.Null(Press(editor, "tsbtnKolbenDelete_Click"));
                Assert.Equal(2, grid.Rows);
                Assert.Equal("Serie", grid.Cell(1, 5).Text);
            }
        }

        [Fact]
        public void FzgEditorOpensAVehicleWithoutBuildYears()
        {
            int fzg;
            // The adapter is used directly so that both build years are stored as null; NewFzg
            // writes empty strings instead.
            using (var adapter = TableAdapterManager2.KOFahrzeugTableAdapter)
            {
                adapter.InsertQuery("Käfer", null, null);
                fzg = (int)adapter.GetNewPK();
            }
            // The editor must open such a row and show an empty text for the null BjVon.
            using (var editor = new FzgEditor(fzg, 0))
            {
                Assert.Equal("Käfer", Control<TextBox>(editor, "txtModell").Text);
                Assert.Equal("", Control<TextBox>(editor, "txtBjVon").Text);
            }
        }

        /// <summary>
        /// Inserts an oversize through the provider, bypassing UebermassEditor's range check;
        /// GroesseText and Suffix share the given text.
        /// </summary>
        private static int NewUebermass(string suffix)
        {
            DSKolben.KOUebermassRow row = KOUebermassProvider.GetNewUebermassRow();
            row.Reihenfolge = 1;
            row.GroesseText = row.Suffix = suffix;
            row.GroesseWert = 0.5M;
            KOUebermassProvider.Create(row);
            return row.PK;
        }

        /// <summary>
        /// Creates a piston the way a user would, so it passes the editor's checks. kolbenNr must
        /// be unused, since a duplicate number fails validation. pkRingsatz goes unchanged to the
        /// private SelectRingsatz, and it is -1 when the caller gives none.
        /// </summary>
        private static int NewKolben(string kolbenNr, int pkRingsatz = -1)
        {
            using (var editor = new KolbenEditor())
            {
                Text(editor, "txtKolbenNr", kolbenNr);
                Text(editor, "txtVE", "1");
                editor.GetType().GetMethod("SelectRingsatz", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { pkRingsatz });
                Assert.Null(Save(editor));
                return editor.NewKolbenPK;
            }
        }

        private static int NewZylinder(string zylinderNr)
        {
            // Writes the cylinder straight through the provider with Bohrung set, which the editor
            // refuses to save without.
            DSKolben.KOZylinderRow row = KOZylinderProvider.NewZylinderRow();
            row.ZylinderNr = zylinderNr;
            row.Typ = "nass";
            row.Bohrung = 81M;
            row.Gesamtlaenge = 150M;
            KOZylinderProvider.Create(row);
            return row.PK;
        }

        private static int NewFzg(string modell)
        {
            // Build years are empty strings here, unlike the null years stored in
            // FzgEditorOpensAVehicleWithoutBuildYears.
            DSKolben.KOFahrzeugRow row = KOFzgProvider.NewFzgRow();
            row.Modell = modell;
            row.BjVon = row.BjBis = "";
            KOFzgProvider.Create(row, 0);
            return row.PK;
        }

        private static int NewHersteller(string name, int pkRegion)
        {
            DSRinge.HerstellerXRow row = HerstellerProvider.GetNewHerstellerXRow();
            row.Name = name;
            row.Verweis = row.Bemerkung = "";
            row.FK_Region = pkRegion;
            HerstellerProvider.Create(row);
            return row.PK;
        }

        /// <summary>
        /// Builds an engine with one vehicle link and one piston link and stores all three in a
        /// single Create call. The motor code and the piston number are derived from pkFzg, e.g.
        /// vehicle 7 gives M7 and K7, so several engines in one test don't clash on the piston
        /// number that must be unused.
        /// </summary>
        private static int NewMotor(int pkHersteller, int pkFzg, int pkRingsatz = -1)
        {
            DSKolben.KOMotorRow row = KOMotorProvider.NewMotorRow();
            row.FK_Hersteller = pkHersteller;
            row.MotorCode = "M" + pkFzg;
            row.Zylinder = 4;
            row.Bohrung = row.Hub = 80M;
            row.CCM = 1600;
            row.KW = row.PS = "";
            row.Fuel = "B";
            row.NeuMarker = row.SichtbarInKundenDB = false;
            // Neither link row is given the engine's key here; Create receives them together with
            // the engine row.
            DSKolben.KOMotorFahrzeugRow fzgRow = KOFzgMotorProvider.GetNewKOMotorFahrzeugRow();
            fzgRow.FK_Fahrzeug = pkFzg;
            DSKolben.KOKolbenMotorRow kolbenRow = KOKolbenMotorProvider.NewRow();
            kolbenRow.FK_Kolben = NewKolben("K" + pkFzg, pkRingsatz);
            kolbenRow.Bemerkung = "";
            kolbenRow.Reihenfolge = 1;
            KOMotorProvider.Create(row, new[] { fzgRow }.ToList(), new[] { kolbenRow }.ToList());
            return row.PK;
        }

        /// <summary>
        /// Reads a private instance field of the control's own runtime type by name. With a wrong
        /// name, GetField returns null and GetValue throws; with a wrong T, the cast fails.
        /// </summary>
        private static T Control<T>(Control parent, string name)
        {
            return (T)parent.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(parent);
        }

        private static void Text(Form form, string name, string text)
        {
            Control<TextBox>(form, name).Text = text;
        }

        /// <summary>
        /// Presses the Speichern handler; the return value is the one Press describes.
        /// </summary>
        private static string Save(Form form)
        {
            return Press(form, "tsbtnSave_Click");
        }

        /// <summary>
        /// Calls a tool strip button's handler; returns the caption of the message box the form
        /// showed, closed at once, or null when none came up.
        /// </summary>
        private static string Press(Form form, string handler)
        {
            // The handler gets a null sender and EventArgs.Empty. An exception thrown inside it
            // arrives wrapped in a TargetInvocationException from Invoke.
            return MessageBoxes.CloseWhile(() =>
                form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty }));
        }
    }
}
