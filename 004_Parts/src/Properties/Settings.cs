using System.Configuration;

namespace Parts.Properties
{
    /// <summary>User settings of Parts, kept by the .NET settings provider in the user's config file.</summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ForwardSNMPFlag
        {
            get { return (bool)this["ForwardSNMPFlag"]; }
            set { this["ForwardSNMPFlag"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ForwardSNMPHost
        {
            get { return (string)this["ForwardSNMPHost"]; }
            set { this["ForwardSNMPHost"] = value; }
        }
    }
}
