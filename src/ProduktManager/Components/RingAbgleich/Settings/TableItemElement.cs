/*
 * A configuration element that has a single required Name attribute.
 */
namespace obverel.brilator.ProduktManager.Components.RingAbgleich.Settings
{
    using System.Configuration;
    using System.Diagnostics;

    [DebuggerDisplay("Name")]
    class TableItemElement : ConfigurationElement
    {
        /// <summary>
        /// IsRequired makes the configuration system reject an element without a Name when it loads
        /// the section.
        /// </summary>
        [ConfigurationProperty("Name", IsRequired = true)]
        public string Name
        {
            get
            {
                return (string)this["Name"]; 
            }
        }
    }
}
