/*
 * Builds each of 36 windows and controls of both managers once and disposes it again, so that
 * every constructor, and with it the embedded resources its InitializeComponent reads, is
 * exercised. The test shares the Database collection with the data tests and resets that database
 * first, because some of these constructors take data-related arguments such as a file name, a
 * language manager or an application mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using obverel.brilator.ProduktManager.Components.Kolben.GUI;
using obverel.brilator.ProduktManager.Components.RingAbgleich.GUI;
using obverel.brilator.ProduktManager.GUI.AdminGUI;
using obverel.brilator.ProduktManager.GUI.RingsatzGUI;
using obverel.brilator.ProduktManager.GUI.Search;
using obverel.brilator.RingManager;
using obverel.brilator.RingManager.GUI;
using obverel.brilator.RingManager.GUI.AdminGUI;
using obverel.brilator.RingManager.GUI.BasisGUI;
using obverel.brilator.RingManager.GUI.HerstellerGUI;
using obverel.brilator.RingManager.GUI.LS.LagerschalenSatzGUI;
using obverel.brilator.RingManager.GUI.LS.TypGUI;
using obverel.brilator.RingManager.GUI.RingGUI;
using obverel.brilator.RingManager.GUI.RingsatzGUI;
using obverel.brilator.RingManager.Utils;
using Xunit;
using KO = obverel.brilator.ProduktManager.Components.Kolben.GUI;
using LSMotor = obverel.brilator.RingManager.GUI.LS.MotorGUI;
using LSUebermass = obverel.brilator.RingManager.GUI.LS.UebermassGUI;
using RingUebermass = obverel.brilator.RingManager.GUI.UebermassGUI;

namespace ProduktManager.Tests
{
    // Each window reads its pictures from <Namespace>.<Class>.resources in InitializeComponent;
    // a missing or misnamed .resx throws MissingManifestResourceException when it opens.
    [Collection("Database")]
    public class FormResourceTests
    {
        public FormResourceTests(TestDatabase db)
        {
            // xUnit creates a new class instance for every test, so this reset runs before each
            // test.
            db.Reset();
        }

        [Fact]
        public void WindowsOpenWithTheirResources()
        {
            // One LanguageManager is shared by every window that takes one.
            LanguageManager lm = new LanguageManager();
            // The entries are factories rather than instances, so each window is built only inside
            // the loop and at most one is alive at a time. A constructor that throws stops the
            // test there and names the failing window in the stack trace.
            List<Func<Control>> windows = new List<Func<Control>>
            {
                () => new AdminPWDConfirm("geheim"),
                () => new MainForm(AppMode.Manager, "", lm),
                () => new frmInfo(lm),
                () => new SearchManager(),
                () => new BasisManager(),
                () => new BasisEditor(),
                () => new RingsatzManager(),
                () => new RingsatzViewerCtl(),
                () => new RingsatzSelector(),
                () => new RingManager(),
                () => new RingUebermass.UebermassManager(),
                () => new HerstellerManager2(lm),
                () => new DBVersionManager(""),
                () => new DBVersionEditor(""),
                () => new VersionizeAction("V1", "A2", "kunde.mdb", "", new ProductGroups()),
                () => new NewMarkerArchiver(),
                () => new AbgleichForm(),
                () => new AbgleichManager(),
                () => new LSMotor.MotorManager(),
                () => new LSMotor.MotorEditor(lm),
                () => new LagerschalenSatzManager2(lm),
                () => new LagerschalenSatzGridCtl(),
                () => new TypManager(),
                () => new LSUebermass.UebermassManager(),
                () => new KolbenMotorManager(),
                () => new KO.MotorEditor(lm),
                () => new FzgEditor(0),
                () => new FzgGridCtl(),
                () => new KolbenManager(lm),
                () => new KolbenGridCtl(),
                () => new KolbenReportCtl(),
                () => new KolbenViewer(lm, AppMode.Manager),
                () => new ZylinderManager(lm),
                () => new ZylinderGridCtl(),
                () => new AssemblyManager(),
                () => new KO.UebermassManager(),
            };
            foreach (Func<Control> open in windows)
            {
                // The using disposes each window before the next is built, which releases its
                // handles and resources.
                using (Control window = open())
                {
                    Assert.NotNull(window);
                }
            }
            // This fails if an entry is added to or removed from the list without this count being
            // changed to match.
            Assert.Equal(36, windows.Count);
        }
    }
}
