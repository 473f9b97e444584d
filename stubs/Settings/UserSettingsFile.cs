// Stand-in for how .NET's LocalFileSettingsProvider keeps user settings in user.config, on Mono.
// .NET writes only the settings that were changed, so an untouched setting keeps its default.
// Mono's Save writes every user setting, one that was never read as an empty value, and reads
// that back as "": after any first start CustomerDB2 is "" instead of its default "NE.nedb", so a
// customer's NE.nedb is never opened. Here a string setting that comes back blank takes its
// default again (and is stored with it on the next Save). Compiled into ProduktManager.exe only
// when the build does not run on Windows; it hooks in when the assembly is loaded.
using System.Configuration;
using obverel.brilator.ProduktManager.Properties;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace obverel.brilator.ProduktManager.Stubs
{
    internal static class UserSettingsFile
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Hook()
        {
            Settings.Default.SettingsLoaded += (sender, e) =>
            {
                foreach (SettingsPropertyValue value in Settings.Default.PropertyValues)
                {
                    string defaultText = value.Property.DefaultValue as string;
                    if (value.Property.PropertyType == typeof(string) && !string.IsNullOrWhiteSpace(defaultText)
                        && string.IsNullOrWhiteSpace(value.PropertyValue as string))
                    {
                        value.PropertyValue = defaultText;
                    }
                }
            };
        }
    }
}
