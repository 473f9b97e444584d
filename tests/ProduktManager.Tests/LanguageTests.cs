/*
 * Checks two pieces of state kept in the application settings: the UI language held by
 * LanguageManager and the bore search history kept by BohrungCriteriaManager. Both tests change
 * shared Settings.Default values, so each saves the old value first and restores it in finally.
 * The first test follows the path from the stored language name to the texts returned by GetText.
 * The second test fills a combo from the stored history.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using obverel.brilator.ProduktManager.GUI.Search;
using obverel.brilator.ProduktManager.Properties;
using obverel.brilator.RingManager.Utils;
using Xunit;

namespace ProduktManager.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void CustomersSavedLanguageIsUsedAndSwitchingChangesTheTexts()
        {
            // Settings.Default is shared across the whole process. The customer's language is kept
            // here and written back in finally, so a failing assertion cannot leave another test
            // reading "english".
            string saved = Settings.Default.Language;
            try
            {
                // As Program does for a customer.
                Settings.Default.Language = "english";
                LanguageManager lm = new LanguageManager();
                // The language is read back from the settings, not passed as a literal, so the
                // test covers the same route as a saved customer setting.
                lm.SetActiveLanguage(Settings.Default.Language);
                Assert.Equal("english", lm.GetActiveLanguage());
                Assert.Equal("Open", lm.GetText(BezeichnerID.mnuOpen));

                // As MainForm does when the customer picks another language.
                lm.SetActiveLanguage("deutsch");
                Assert.Equal("Öffnen", lm.GetText(BezeichnerID.mnuOpen));
                Assert.Equal("Suchen", lm.GetText(BezeichnerID.Search_SearchMessageCaption));
                // Search_lblResult is a format string with two placeholders. Filling it with "'x'"
                // and 7 gives the German sentence here. The same call under english, further down,
                // gives the English sentence.
                Assert.Equal("Suchergebnis für 'x': 7 Treffer", string.Format(lm.GetText(BezeichnerID.Search_lblResult), "'x'", 7));

                // A stale name falls back to German; the combo's list stays the same instance.
                object languages = lm.GetLanguages();
                // An unknown name does not throw; the active language falls back to deutsch.
                lm.SetActiveLanguage("klingonisch");
                Assert.Equal("deutsch", lm.GetActiveLanguage());
                // Switching languages hands back the very same list object. A combo bound to it
                // therefore keeps a valid data source without rebinding.
                Assert.Same(languages, lm.GetLanguages());
                Assert.Equal(new[] { "deutsch", "english" }, lm.GetLanguages());
                lm.SetActiveLanguage("english");
                Assert.Equal("Search result for 'x': 7 hits", string.Format(lm.GetText(BezeichnerID.Search_lblResult), "'x'", 7));
            }
            finally
            {
                Settings.Default.Language = saved;
            }
        }

        [Fact]
        public void BoreHistoryKeepsNewestFirstWithoutDuplicatesAtMost20()
        {
            // The stored history and the thread culture are both saved here. de-DE makes the combo
            // texts use a decimal comma, as in "82,000".
            string saved = Settings.Default.BohrungSearchCriterias;
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // Starting from an empty history makes the expected order fully determined by the
                // adds below.
                Settings.Default.BohrungSearchCriterias = "";
                BohrungCriteriaManager.AddNewCritaria(82M);
                BohrungCriteriaManager.AddNewCritaria(75.5M);
                // 82.000M equals 82M as a decimal, so it counts as a duplicate. It is moved to the
                // front instead of being added again. Newest-first order goes from [75.5, 82] to
                // [82, 75.5], and the combo shows "82,000", "75,500".
                BohrungCriteriaManager.AddNewCritaria(82.000M);
                ComboBox cb = new ComboBox();
                BohrungCriteriaManager.FillCombo(cb);
                Assert.Equal(new object[] { "82,000", "75,500" }, cb.Items.Cast<object>().ToArray());

                // Together with 82 and 75.5, this gives 27 distinct values. Only the newest 20
                // stay: 25 down to 6. That pushes out 1–5 as well as 82 and 75.5.
                for (int i = 1; i <= 25; i++)
                {
                    BohrungCriteriaManager.AddNewCritaria(i);
                }
                BohrungCriteriaManager.FillCombo(cb);
                Assert.Equal(20, cb.Items.Count);
                Assert.Equal("25,000", cb.Items[0]);
                Assert.Equal("6,000", cb.Items[19]);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                Settings.Default.BohrungSearchCriterias = saved;
                // Save writes the restored history back to the persisted settings, so the test run
                // does not leave its numbers in the user's saved history.
                Settings.Default.Save();
            }
        }
    }
}
