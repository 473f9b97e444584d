namespace obverel.brilator.ProduktManager.Components.RingAbgleich.Settings
{
    using System.Configuration;
    using System.Diagnostics;

    /// <summary>
    /// Configuration element for the ODBC connection to the ERP database; it carries only its
    /// connection string.
    /// </summary>
    [DebuggerDisplay("ConnectionString")]
    internal class ODBCConnectionElement : ConfigurationElement
    {
        [ConfigurationProperty("ConnectionString", IsRequired = true)]
        public string ConnectionString
        {
            get
            {
                return (string)this["ConnectionString"];
            }
        }
    }
}
