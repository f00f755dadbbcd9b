/*
 * Holds a version string and installs an HTTPS certificate check for the process. init adds a
 * delegate to ServicePointManager that accepts a server certificate only when no SSL policy error
 * is reported.
 */
using System;
using System.Net;
using System.Web;
using System.Net.Security;

namespace DraveLio
{
    public class TALRIRAWebservicesMain
    {
        private static string version = "2.52";
        private static RemoteCertificateValidationCallback c;
        /// <summary>
        /// The callback is added with +=, so each call to init attaches one more delegate to the
        /// process-wide ServicePointManager hook.
        /// </summary>
        public static void init()
        {
            // Register HTTPS certificate validation callback
            ServicePointManager.ServerCertificateValidationCallback
                += new System.Net.Security.RemoteCertificateValidationCallback(
                delegate
                (object sender, System.Security.Cryptography.X509Certificates.X509Certificate cert,
                    System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslError)
                {
                    // Any policy error, such as a name mismatch or an untrusted chain, makes allow
                    // false.
                    bool allow = (sslError == System.Net.Security.SslPolicyErrors.None);
                    return allow;
                }
                );
        }
        public static string Version
        {
            get
            {
                return version;
            }
        }
    }
}
