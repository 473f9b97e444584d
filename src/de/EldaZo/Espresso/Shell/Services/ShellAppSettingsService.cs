/*
 * Maps the base settings service's hooks onto a .NET ApplicationSettingsBase store, which defaults
 * to the product's Settings.Default. To test whether a key exists, it reads the key and treats a
 * not-found exception as missing. Missing keys are added at runtime as user-scoped properties, and
 * each write is saved at once. Reads cast the stored object to the requested type, so callers must
 * ask for the type the property was created with.
 */
using obverel.brilator.RingManager.Utils;
using obverel.brilator.ProduktManager.Properties;
using System;
using System.Configuration;

namespace de.EldaZo.Espresso.Shell.Services {
    public class ShellAppSettingsService : AppSettingsService {
        private ApplicationSettingsBase _settings;

        public ShellAppSettingsService() {
            _settings = obverel.brilator.ProduktManager.Properties.Settings.Default;
        }

        /// <summary>
        /// Replacing the store redirects every later check, create, read and write, and properties
        /// created on the old store are not copied to the new one.
        /// </summary>
        public ApplicationSettingsBase Settings {
            get => _settings;
            set => _settings = value;
        }

        protected override bool PropertyExists( IAppSettingProperty property ) {
            ThrowIfNull( property );
            ThrowIfKeyIsNullOrEmpty( property );

            try {
                // The value is discarded; only whether the indexer throws
                // SettingsPropertyNotFoundException matters.
                var value = _settings[property.Key];

                return true;
            }
            catch( SettingsPropertyNotFoundException ) {
                return false;
            }
            catch( Exception exception ) {
                throw exception;
            }
        }

        protected override void CreateProperty( IAppSettingProperty property ) {
            ThrowIfNull( property );
            ThrowIfKeyIsNullOrEmpty( property );

            // The provider is found by name, and the provider attached to a property is the one
            // that persists it on Save.
            LocalFileSettingsProvider localFileSettings = _settings.Providers[ "LocalFileSettingsProvider" ] as LocalFileSettingsProvider;
            // The arguments after the provider mean: not read-only, the descriptor's default, and
            // no throwing on serialization errors in either direction.
            SettingsProperty newProperty = new SettingsProperty(
                property.Key,
                property.Type,
                localFileSettings,
                false,
                property.Default,
                property.Type == typeof( System.Collections.Specialized.StringCollection ) ? SettingsSerializeAs.Xml : SettingsSerializeAs.String,
                new SettingsAttributeDictionary(),
                false,
                false );

            // The user scope attribute lets the property be written through the indexer and saved
            // per user.
            UserScopedSettingAttribute userScopedSettingAttribute = new UserScopedSettingAttribute();

            newProperty.Attributes.Add( userScopedSettingAttribute.GetType(), userScopedSettingAttribute );

            _settings.Properties.Add( newProperty );
            _settings.Save();
        }

        protected override void OnWriteValue<T>( IAppSettingProperty property, T value ) {
            // Saving on every write makes each change persist immediately.
            _settings[ property.Key ] = value;
            _settings.Save();
        }

        protected override T OnReadValue<T>( IAppSettingProperty property ) {
            // If the stored value has another type, the cast throws InvalidCastException.
            return ( T ) _settings[ property.Key ];
        }

        /// <summary>
        /// Only these three types are accepted. String and int are stored as strings,
        /// StringCollection as XML.
        /// </summary>
        protected override bool IsTypeSupported( Type type ) {
            if( type == typeof( string )
                || type == typeof( int )
                || type == typeof( System.Collections.Specialized.StringCollection ) ) {
                return true;
            }

            return false;
        }
    }
}
