/*
 * Keeps recent text search criteria in the application settings as a most-recently-used list. The
 * new entry goes first, earlier entries equal to it ignoring case are dropped, at most 20 entries
 * are kept, and the list is saved at once. Errors are only logged.
 */
using System;
using log4net;
using System.Reflection;
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using log4net;
using System.Reflection;


namespace obverel.brilator.ProduktManager.GUI.Search
{
    static class TextCriteriaManager
    {
        static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        internal static void AddNewCritaria(string newCrit)
        {
            try
            {
                var list = new List<string>();

                if (Properties.Settings.Default.TextSearchCriterias != null)
                {
                    foreach (string crit in Properties.Settings.Default.TextSearchCriterias)
                    {
                        // Example: stored "Kolben", "abc" with newCrit "kolben" gives "kolben",
                        // "abc", with the new spelling replacing the old one.
                        if (!newCrit.Equals(crit, StringComparison.CurrentCultureIgnoreCase))
                        {
                            list.Add(crit);
                        }
                    }
                }

                list.Insert(0, newCrit);

                // max. 20 behalten
                if (list.Count > 20)
                {
                    // With 21 entries, RemoveRange(20, 1) drops the last and oldest one.
                    list.RemoveRange(20, list.Count - 20);
                }

                Properties.Settings.Default.TextSearchCriterias = new System.Collections.Specialized.StringCollection();
                Properties.Settings.Default.TextSearchCriterias.AddRange(list.ToArray());
                Properties.Settings.Default.Save();

            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }
    }
}
