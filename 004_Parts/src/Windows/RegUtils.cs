using Microsoft.Win32;

namespace Parts.Windows
{
    /// <summary>Reads, writes and deletes registry values under one of the root keys.</summary>
    public class RegUtils
    {
        public enum RegKeyType { CurrentUser, LocalMachine, ClassesRoot, Users, CurrentConfig }

        private static RegistryKey Root(RegKeyType t)
        {
            switch (t)
            {
                case RegKeyType.LocalMachine: return Registry.LocalMachine;
                case RegKeyType.ClassesRoot: return Registry.ClassesRoot;
                case RegKeyType.Users: return Registry.Users;
                case RegKeyType.CurrentConfig: return Registry.CurrentConfig;
                default: return Registry.CurrentUser;
            }
        }

        /// <summary>False, and value null, when the key or the value is absent.</summary>
        public bool GetKeyValue(RegKeyType t, string key, string name, out object value)
        {
            value = null;
            using (RegistryKey k = Root(t).OpenSubKey(key))
            {
                if (k == null) return false;
                value = k.GetValue(name);
                return value != null;
            }
        }

        /// <summary>Creates the key if it is absent, unless throwOnMissingKey.</summary>
        public void SetKeyValue(RegKeyType t, string key, string name, object value, RegistryValueKind kind, bool throwOnMissingKey)
        {
            RegistryKey k = throwOnMissingKey ? Root(t).OpenSubKey(key, true) : Root(t).CreateSubKey(key);
            if (k == null) throw new System.ArgumentException("No registry key " + key);
            using (k)
                k.SetValue(name, value, kind);
        }

        public void DeleteKeyValue(RegKeyType t, string key, string name, bool throwOnMissingValue)
        {
            using (RegistryKey k = Root(t).OpenSubKey(key, true))
            {
                if (k == null)
                {
                    if (throwOnMissingValue) throw new System.ArgumentException("No registry key " + key);
                    return;
                }
                k.DeleteValue(name, throwOnMissingValue);
            }
        }
    }
}
