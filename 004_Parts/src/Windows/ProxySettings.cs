/*
 * Reads and writes the current user's proxy settings in the registry: the manual proxy server
 * string and its on/off switch, the auto-detect value and the auto-config URL. Each static
 * accessor builds its own RegUtils and touches one value, and a null given to a string setter
 * deletes that value. EnableManualProxy and DisableManualProxy also patch the binary
 * DefaultConnectionSettings blob so its flag byte follows ProxyEnable. Read and Write move all
 * four values between the registry and an instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Win32;
using System.Security.Principal;
using System.Management;

namespace Parts.Windows {
    /// <summary>
    /// Summary description for ProxySettings.
    /// </summary>
    public class ProxySettings {
        /// <summary>
        /// Relative to the current-user hive; every value here except DefaultConnectionSettings
        /// lives directly under this key.
        /// </summary>
        private const string BASEKEY = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings\";
        private string autoProxyURL;
        private string autoProxyDetect;
        private int manualProxyEnabled;
        private string manualProxyServerURLs;

        /// <summary>
        /// Native entry point and its argument layout. The struct fields follow the native order,
        /// and LPWStr marshals each string as a pointer to UTF-16 text.
        /// </summary>
        [DllImport("Winhttp.dll")]
        private static extern bool WinHttpSetDefaultProxyConfiguration(WINHTTP_PROXY_INFO pProxyInfo);
        private struct WINHTTP_PROXY_INFO {
            private int dwAccessType;
            [MarshalAs(UnmanagedType.LPWStr)]
            private string lpszProxy;
            [MarshalAs(UnmanagedType.LPWStr)]
            private string lpszProxyBypass;
        }


        /// <summary>
        /// Sets the registry value to Manual proxy that use the IP:Port proxyAddress
        /// </summary>
        /// <param name="proxyAddress"></param>
        public static void EnableManualProxy(string ProxyAddress) {
            RegUtils r = new RegUtils();
            // Read before the new address is stored, because the old text is what gets searched
            // for and replaced inside the binary blob below.
            string oldProxyURL = GetManualProxyServerURLs();
            if (oldProxyURL != ProxyAddress) {
                SetManualProxyServerUrls(ProxyAddress);
            }
            SetManualProxyEnable(1);

            //now update the relevant part of DefaultConnectionSettings. DefaultConnectionSettings is a byte array where byte #8 encodes the proxy switch flag.
            byte[] dcs;
            object ob;
            string connectionsRNKP = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings\Connections";
            r.GetKeyValue(RegUtils.RegKeyType.CurrentUser, connectionsRNKP, "DefaultConnectionSettings", out ob);
            // Without a DefaultConnectionSettings value, only ProxyServer and ProxyEnable change.
            if (ob == null) return;
            dcs = (byte[])ob;

            //now we have to mung ProxyAddress into DefaultConnectionSettings
            //replace old value with new in it, and set the proxy switch.
            char[] chars = new char[dcs.Length];
            // Copies each byte into a char of equal value so the blob can be searched as text,
            // setting byte 8 to 0x03 on the way.
            for (int i = 0; i < dcs.Length; i++) { //change the proxy flag
                if (i == 8)
                    dcs[i] = 0x03;
                chars[i] = (char)dcs[i];
            }


            r.SetKeyValue(RegUtils.RegKeyType.CurrentUser, connectionsRNKP, "DefaultConnectionSettings",
                System.Text.Encoding.GetEncoding(28591).GetBytes(String.IsNullOrEmpty(oldProxyURL) ? new string(chars) : new string(chars).Replace(oldProxyURL, ProxyAddress)),
                RegistryValueKind.Binary, false
                );

            

            return;

        }

        /// <summary>
        /// Disable the manual proxy settings
        /// </summary>
        public static void DisableManualProxy() {
            RegUtils r = new RegUtils();
            // Clears ProxyEnable before touching the blob, so the switch is off even when
            // DefaultConnectionSettings is absent.
            SetManualProxyEnable(0);
            byte[] dcs;
            object ob;
            string connectionsRNKP = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings\Connections";
            r.GetKeyValue(RegUtils.RegKeyType.CurrentUser, connectionsRNKP, "DefaultConnectionSettings", out ob);
            if (ob == null) return;
            dcs = (byte[])ob;

            //now we have to turn off the proxy switch in DefaultConnectionSettings
            for (int i = 0; i < dcs.Length; i++) { //change the proxy flag
                // Only byte 8 is cleared, and the loop stops there; a blob of eight bytes or fewer
                // is written back unchanged. The address text inside the blob is left as it is.
                if (i == 8) {
                    dcs[i] = 0x0;
                    break;
                }
            }
            r.SetKeyValue(RegUtils.RegKeyType.CurrentUser, connectionsRNKP, "DefaultConnectionSettings", dcs, RegistryValueKind.Binary, false);

        }
        /// <summary>
        /// Sets a manaul ProxyAddress in the registry, still doesn't enable it.
        /// </summary>
        /// <param name="proxyAddress"></param>
        public static void SetManualProxyServerUrls(string ProxyAddress) {
            RegUtils r = new RegUtils();
            string valueName = @"ProxyServer";

            // A null address deletes the ProxyServer value instead of storing an empty string.
            if (ProxyAddress != null)
                r.SetKeyValue(RegUtils.RegKeyType.CurrentUser, BASEKEY, valueName, ProxyAddress, RegistryValueKind.String, false);
            else
                r.DeleteKeyValue(RegUtils.RegKeyType.CurrentUser, BASEKEY, valueName, false);

            string proxyAdr = GetManualProxyServerURLs();
        }
        /// <summary>
        /// Gets a string of the current manual proxy settings
        /// </summary>
        /// <returns></returns>
        public static string GetManualProxyServerURLs() {
            RegUtils r = new RegUtils();
            object o;
            r.GetKeyValue(RegUtils.RegKeyType.CurrentUser, BASEKEY, "ProxyServer", out o);
            // Returns null when ProxyServer is missing, since casting a null object to string
            // yields null.
            return (string)o;
        }


        public static int GetManualProxyEnable() {
            RegUtils r = new RegUtils();
            object o;
            r.GetKeyValue(RegUtils.RegKeyType.CurrentUser, BASEKEY, "ProxyEnable", out o);
            // A missing ProxyEnable reads as 0, the same as switched off.
            return o == null ? 0 : (int)o;
        }

        public static void SetManualProxyEnable(int val) {
            RegUtils r = new RegUtils();
            r.SetKeyValue(RegUtils.RegKeyType.CurrentUser, BASEKEY, "ProxyEnable", val, RegistryValueKind.DWord, false);
        }

        public static string GetAutoProxyDetect() {
            RegUtils r = new RegUtils();
            object o;
            r.GetKeyValue(RegUtils.RegKeyType.CurrentUser, BASEKEY, "AutoDetect", out o);
            // Returns the stored value's text, or null when AutoDetect is missing.
            return o == null ? null : o.ToString();
        }

        public static void SetAutoProxyDetect(string val) {
            RegUtils r = new RegUtils();
            // Null deletes AutoDetect; any other string goes to RegUtils to be stored with the
            // DWord kind.
            if (val != null)
                r.SetKeyValue(RegUtils.RegKeyType.CurrentUser, BASEKEY, "AutoDetect", val, RegistryValueKind.DWord, false);
            else
                r.DeleteKeyValue(RegUtils.RegKeyType.CurrentUser, BASEKEY, "AutoDetect", false);
        }

        public static string GetAutoProxyUrl() {
            RegUtils r = new RegUtils();
            object o;
            r.GetKeyValue(RegUtils.RegKeyType.CurrentUser, BASEKEY, "AutoConfigURL", out o);
            return (string)o;
        }

        public static void SetAutoProxyUrl(string val) {
            RegUtils r = new RegUtils();
            // Null deletes AutoConfigURL, so a snapshot taken with no script set writes back as
            // absent.
            if (val != null)
                r.SetKeyValue(RegUtils.RegKeyType.CurrentUser, BASEKEY, "AutoConfigURL", val, RegistryValueKind.String, false);
            else
                r.DeleteKeyValue(RegUtils.RegKeyType.CurrentUser, BASEKEY, "AutoConfigURL", false);
        }

        #region public getter and setter
        /// <summary>
        /// Takes a snapshot of all four values; later registry changes are not seen until Read is
        /// called again.
        /// </summary>
        public static ProxySettings Read() {
            ProxySettings proxy = new ProxySettings();
            proxy.autoProxyURL = GetAutoProxyUrl();
            proxy.autoProxyDetect = GetAutoProxyDetect();
            proxy.manualProxyEnabled = GetManualProxyEnable();
            proxy.manualProxyServerURLs = GetManualProxyServerURLs();
            return proxy;
        }

        /// <summary>
        /// Pushes the snapshot back value by value, deleting those that are null, and sets
        /// ProxyEnable after ProxyServer. Unlike EnableManualProxy and DisableManualProxy, it
        /// leaves DefaultConnectionSettings untouched.
        /// </summary>
        public void Write() {
            SetAutoProxyDetect(autoProxyDetect);
            SetAutoProxyUrl(autoProxyURL);
            SetManualProxyServerUrls(manualProxyServerURLs);
            SetManualProxyEnable(manualProxyEnabled);
        }

        public string AutoProxyURL {
            get { return autoProxyURL; }
            set { autoProxyURL = value; }
        }
        public string AutoProxyDetect {
            get { return autoProxyDetect; }
            set { autoProxyDetect = value; }
        }
        public int ManualProxyEnabled {
            get { return manualProxyEnabled; }
            set { manualProxyEnabled = value; }
        }
        public string ManualProxyServerURLs {
            get { return manualProxyServerURLs; }
            set { manualProxyServerURLs = value; }
        }

        #endregion
    }
}
