// Stand-in for how .NET's LocalFileSettingsProvider keeps user settings in user.config, on Mono.
// .NET writes only the settings that were changed, so an untouched setting keeps its default.
// Mono's Save writes every user setting, one that was never read as an empty value, and reads
// that back as "": after any first start CustomerDB2 is "" instead of its default "NE.nedb", so a
// customer's NE.nedb is never opened. Here a string setting that comes back blank takes its
// default again (and is stored with it on the next Save).
// .NET loads only a setting that has no value yet; Mono loads them all again and sets every value
// that was read or set before back to the stored one, and it also holds the stored values of
// settings that are not declared yet, untyped, so that a setting added at run time (the window
// layouts and column widths of ShellAppSettingsService) reads null instead of its stored value.
// Here a value that was read or set keeps it, and a stored setting is loaded once it is declared.
// Compiled into ProduktManager.exe only when the build does not run on Windows; it hooks in when
// the assembly is loaded.
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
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
        private static readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Hook()
        {
            Settings.Default.PropertyChanged += (sender, e) =>
            {
                lock (Settings.Default)
                {
                    _values[e.PropertyName] = Settings.Default.PropertyValues[e.PropertyName].PropertyValue;
                }
            };
            Settings.Default.SettingsLoaded += (sender, e) =>
            {
                lock (Settings.Default)
                {
                    foreach (SettingsPropertyValue value in Settings.Default.PropertyValues.Cast<SettingsPropertyValue>().ToList())
                    {
                        object known;
                        string defaultText = value.Property.DefaultValue as string;
                        if (Settings.Default.Properties[value.Name] == null)
                        {
                            Settings.Default.PropertyValues.Remove(value.Name);
                            continue;
                        }
                        if (_values.TryGetValue(value.Name, out known))
                        {
                            value.PropertyValue = known;
                        }
                        else if (value.Property.PropertyType == typeof(string) && !string.IsNullOrWhiteSpace(defaultText)
                            && string.IsNullOrWhiteSpace(value.PropertyValue as string))
                        {
                            value.PropertyValue = defaultText;
                        }
                        _values[value.Name] = value.PropertyValue;
                    }
                }
            };
        }
    }
}
