/*
 * Three sealed exception types that only carry a message, plus AppSettingProperty<T>, which
 * describes one setting by key, read-only flag, default value and type T. Its members are
 * reachable only through the IAppSettingProperty interface, because it implements them explicitly.
 */
using System;

namespace obverel.brilator.RingManager.Utils
{
    public sealed class ReadOnlyException : Exception {
        public ReadOnlyException(String message)
            : base(message) {
        }
    }

    public sealed class TypeNotMatchingException : Exception {
        public TypeNotMatchingException(String message)
            : base(message) {
        }
    }

    public sealed class TypeNotSupportedException : Exception {
        public TypeNotSupportedException(String message)
            : base(message) {
        }
    }

    public sealed class AppSettingProperty<T> : IAppSettingProperty {
        #region Constructor

        /// <summary>
        /// Constructor chain: a name alone means not read-only, and a missing default becomes
        /// default(T). For example, new AppSettingProperty&lt;int&gt;("X") has ReadOnly false and
        /// Default 0.
        /// </summary>
        public AppSettingProperty(String name)
            : this(name, false) {
        }

        public AppSettingProperty(String name, Boolean isReadOnly)
            : this(name, isReadOnly, default(T)) {
        }

        public AppSettingProperty(String name, Boolean isReadOnly, T defaultValue) {
            this._key = name;
            this._isReadOnly = isReadOnly;
            this._defaultValue = defaultValue;
        }

        #endregion

        #region Public Members

        #region IAppSettingProperty Members

        /// <summary>
        /// For value types, T is boxed into object here. The Type property below still reports
        /// typeof(T), even when the default is null.
        /// </summary>
        Object IAppSettingProperty.Default {
            get { return this._defaultValue; }
        }

        Type IAppSettingProperty.Type {
            get { return typeof(T); }
        }

        String IAppSettingProperty.Key {
            get { return this._key; }
        }

        Boolean IAppSettingProperty.ReadOnly {
            get { return this._isReadOnly; }
        }

        #endregion

        #endregion

        #region Private Fields

        private T _defaultValue;
        private String _key;
        private Boolean _isReadOnly;

        #endregion
    }

}
