// Stand-in for the maker's registry wrapper (CALRETEC.Common.Registry), which is not to be had.
// It hands every call on to Microsoft.Win32.Registry and holds only the members this library uses.
using System;
using Microsoft.Win32;

namespace CALRETEC.Common.Registry
{
    /// <summary>
    /// The settings root of the access-control system on this machine.
    /// </summary>
    public static class RegistryAccess
    {
        public const string KeyName = "macX";

        public static RegistryKey MacXLocalMachine
        {
            get { return new MacXRegistry(KeyName); }
        }
    }

    /// <summary>
    /// A registry key; the indexer opens a subkey and creates it when it is missing.
    /// </summary>
    public class RegistryKey
    {
        private readonly Microsoft.Win32.RegistryKey _root;
        private readonly string _path;

        public RegistryKey(Microsoft.Win32.RegistryKey root, string path)
        {
            _root = root;
            _path = path;
        }

        public RegistryKey this[string subKey]
        {
            get { return new RegistryKey(_root, _path + "\\" + subKey); }
        }

        public bool SubKeyExists(string subKey)
        {
            using (var key = _root.OpenSubKey(_path + "\\" + subKey))
                return key != null;
        }

        /// <summary>
        /// Writes the value (a bool as a DWord 0 or 1); false when the registry refuses it.
        /// </summary>
        public bool TrySetValue(string name, object value, RegistryValueKind kind)
        {
            try
            {
                using (var key = _root.CreateSubKey(_path))
                    key.SetValue(name, value, kind);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public T Value<T>(string name)
        {
            return Value(name, default(T));
        }

        /// <summary>
        /// The stored value converted to T, or defaultValue when the key or the value is absent.
        /// </summary>
        public T Value<T>(string name, T defaultValue)
        {
            using (var key = _root.OpenSubKey(_path))
            {
                object value = key == null ? null : key.GetValue(name);
                if (value == null)
                    return defaultValue;
                return (T)Convert.ChangeType(value, typeof(T));
            }
        }
    }

    public class MacXRegistry : RegistryKey
    {
        public MacXRegistry(string keyName)
            : base(Microsoft.Win32.Registry.LocalMachine, "SOFTWARE\\" + keyName)
        {
        }
    }

    public class MacXUserRegistry : RegistryKey
    {
        public MacXUserRegistry(string keyName)
            : base(Microsoft.Win32.Registry.CurrentUser, "SOFTWARE\\" + keyName)
        {
        }
    }
}
