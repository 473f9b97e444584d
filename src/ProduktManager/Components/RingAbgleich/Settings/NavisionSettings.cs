/*
 * Configuration section read from the executable's config file under SettingsName. It exposes the
 * ODBC connection element and the element for the item table and the production BOM line table. If
 * the section is absent, GetSection yields null and GetSettings returns null.
 */
using System.Configuration;

namespace obverel.brilator.ProduktManager.Components.RingAbgleich.Settings
{
    internal class NavisionSettings : ConfigurationSection
    {
        public const string SettingsName = "obverel.brilator.ProduktManager.Navision.Settings";

        public static NavisionSettings GetSettings()
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            NavisionSettings navisionSettings = (NavisionSettings)config.GetSection(SettingsName);

            return navisionSettings;
        }

        /// <summary>
        /// Each property reads the element of the same name from the section's property collection
        /// and casts it to its element type.
        /// </summary>
        [ConfigurationProperty("ODBCConnection")]
        public ODBCConnectionElement ODBCConnection
        {
            get { return (ODBCConnectionElement)this["ODBCConnection"]; }
        }

        [ConfigurationProperty("TableItem")]
        public TableItemElement TableItem
        {
            get { return (TableItemElement)this["TableItem"]; }
        }
        [ConfigurationProperty("TableProdBOMLine")]
        public TableProdBOMLineElement TableProdBOMLine
        {
            get { return (TableProdBOMLineElement)this["TableProdBOMLine"]; }
        }
    }
}
