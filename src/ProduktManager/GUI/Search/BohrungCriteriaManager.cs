using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace obverel.brilator.ProduktManager.GUI.Search
{
    /// <summary>
    /// The bores searched for, newest first, at most 20, kept in the setting
    /// BohrungSearchCriterias as one string: "0.000" values in the invariant culture, separated
    /// by ';'. The combo shows them in the current culture, the form GetBohrung reads back.
    /// </summary>
    static class BohrungCriteriaManager
    {
        static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private const char Separator = ';';

        internal static void FillCombo(ComboBox cbBohrung)
        {
            cbBohrung.Items.Clear();
            foreach (string bohrung in GetCriterias())
            {
                cbBohrung.Items.Add(decimal.Parse(bohrung, CultureInfo.InvariantCulture).ToString("0.000"));
            }
        }

        /// <summary>
        /// Twin of TextCriteriaManager.AddNewCritaria: an equal bore already in the list is
        /// removed, the new one goes first, the oldest beyond 20 are dropped.
        /// </summary>
        internal static void AddNewCritaria(decimal bohrung)
        {
            try
            {
                // Compared as stored, so bores that show the same in the combo count as equal.
                string newCrit = bohrung.ToString("0.000", CultureInfo.InvariantCulture);
                List<string> list = GetCriterias();
                list.Remove(newCrit);
                list.Insert(0, newCrit);

                // max. 20 behalten
                if (list.Count > 20)
                {
                    list.RemoveRange(20, list.Count - 20);
                }

                Properties.Settings.Default.BohrungSearchCriterias = string.Join(Separator.ToString(), list.ToArray());
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                // Failures are only logged; the search itself is not affected.
                _log.Error(ex);
            }
        }

        private static List<string> GetCriterias()
        {
            string saved = Properties.Settings.Default.BohrungSearchCriterias;
            if (string.IsNullOrEmpty(saved))
                return new List<string>();
            return new List<string>(saved.Split(Separator));
        }
    }
}
