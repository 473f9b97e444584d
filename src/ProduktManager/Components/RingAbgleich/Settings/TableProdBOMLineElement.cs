/*
 * Configuration element with one required Name attribute. Name reads its value from the element's
 * property bag, as loaded by System.Configuration.
 */
namespace obverel.brilator.ProduktManager.Components.RingAbgleich.Settings
{
    [System.Diagnostics.DebuggerDisplay("Name")]
    internal class TableProdBOMLineElement : System.Configuration.ConfigurationElement
    {
        /// <summary>Name</summary>
        [System.Configuration.ConfigurationProperty("Name", IsRequired = true)]
        public string Name
        {
            get
            {
                return (string)base["Name"];
            }
        }

    }
}
