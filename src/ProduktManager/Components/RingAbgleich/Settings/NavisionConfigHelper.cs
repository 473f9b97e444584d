/*
 * Loads the Navision settings and wraps any failure in an ApplicationException whose message
 * reports a read error. The original exception is kept as InnerException, so the cause is still
 * visible.
 */
namespace obverel.brilator.ProduktManager.Components.RingAbgleich.Settings
{
    using System;

    static class NavisionConfigHelper
    {
        #region Public methods

        internal static NavisionSettings GetSettings()
        {
            try
            {
                var table = NavisionSettings.GetSettings();
                return table;
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Fehler beim Lesen der Navision-Settings", ex);
            }
        }

        #endregion
    }
}
