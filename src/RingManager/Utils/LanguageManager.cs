using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace obverel.brilator.RingManager.Utils
{
    /// <summary>
    /// Texts of the user interface in the chosen language. Each language is an embedded text
    /// resource "obverel.brilator.RingManager.Languages.&lt;Sprache&gt;.txt" (see the build file)
    /// with one line per BezeichnerID: line n holds the text of ID n.
    /// </summary>
    public class LanguageManager
    {
        #region log
        private static readonly log4net.ILog _log =
           log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion

        private const string ResourcePrefix = "obverel.brilator.RingManager.Languages.";
        private const string ResourceSuffix = ".txt";
        private const string GermanLanguage = "deutsch";

        /// <summary>The same instance on every GetLanguages call (MainForm binds it again).</summary>
        private readonly List<string> _languages = new List<string>();
        private string _activeLanguage;
        /// <summary>Replaced as a whole, so readers on other threads see one language.</summary>
        private string[] _texts;

        public LanguageManager()
        {
            foreach (string name in Assembly.GetExecutingAssembly().GetManifestResourceNames())
            {
                if (name.StartsWith(ResourcePrefix) && name.EndsWith(ResourceSuffix))
                {
                    _languages.Add(name.Substring(ResourcePrefix.Length, name.Length - ResourcePrefix.Length - ResourceSuffix.Length));
                }
            }
            _languages.Sort(StringComparer.Ordinal);
            SetGermanLanguage();
        }

        public List<string> GetLanguages()
        {
            return _languages;
        }

        public string GetActiveLanguage()
        {
            return _activeLanguage;
        }

        /// <summary>An unknown language name gives German.</summary>
        public void SetActiveLanguage(string language)
        {
            if (!_languages.Contains(language))
            {
                _log.Warn("unbekannte Sprache '" + language + "', es wird deutsch verwendet");
                language = GermanLanguage;
            }
            _texts = LoadTexts(language);
            _activeLanguage = language;
        }

        public void SetGermanLanguage()
        {
            SetActiveLanguage(GermanLanguage);
        }

        public string GetText(BezeichnerID id)
        {
            return _texts[(int)id];
        }

        private static string[] LoadTexts(string language)
        {
            var texts = new List<string>();
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourcePrefix + language + ResourceSuffix))
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    texts.Add(line);
                }
            }
            ThrowEx.IfTrue(texts.Count != (int)BezeichnerID.MaxMarker,
                "Sprache " + language + ": " + texts.Count + " Texte statt " + (int)BezeichnerID.MaxMarker);
            return texts.ToArray();
        }
    }
}
