/*
 * Sends management-server settings to a single device and reports the outcome on standard output.
 * Credentials are static and shared by all instances, and they are set once through
 * `set_credentials` before any thread runs. Each instance then needs `set_device` before
 * `provision`. `set_device` chooses which form of the server address to send, based on whether the
 * device host is an IPv6 literal. `provision` opens a `FipsHelper` session, fills a
 * `SecurityPayload` and writes it. A polling routine reads the configuration back until its state
 * leaves `Pending`.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Threading;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

using TraceSoapMessage;

using Obrefen.EIPDDK;
using Obrefen.EIPDDK.SecurityApp;
using Obrefen.EIPDDK.Globals;

namespace ePOx_security_client
{
    class ProvisionThread
    {
        /// <summary>
        /// These are matched with `Contains` against `EPOServerEnabled.ToString()`, or sent as the
        /// payload's `AddressType`.
        /// </summary>
        private static string pending_state = "Pending";
        private static string enabled_sate = "Enabled";
        private static string ip4_addr = "IPv4Addr";
        private static string ip6_addr = "IPv6Addr";
        private static string hostname_addr = "DNSName";

        /// <summary>
        /// Polling delays: 1.5 s before the first read, 19 s more if it is still pending, then 5 s
        /// between later reads.
        /// </summary>
        private static int initial_wait_ms = 1500;
        private static int expected_wait_time_ms = 19000;
        private static int cyclic_wait_time_ms = 5000;

        private static Boolean use_ssl = true;

        //
        // instance variables
        //
        private static Boolean verbose = false;
        /// <summary>
        /// These are static, so every thread sends the same credentials.
        /// </summary>
        private static string admin = "";
        private static string admin_password = "";
        private static string ePO_username = "";
        private static string ePO_password = "";

        // thread instance vars
        private string device = "", unmodified_device, ePO_host = "", ePO_address_type = "";

        //
        // functions
        //
        public static void set_verbose( Boolean this_value )
        {
            verbose = this_value;
        }

        /// <summary>
        /// Accepts a server certificate only when the platform reports no policy errors;
        /// `provision` installs it as the process-wide validation callback.
        /// </summary>
        public static Boolean SSLCheck( object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors )
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        public static void set_credentials( string this_ePO_user, string this_ePO_password, string this_admin, string this_admin_password )
        {
            ePO_username = this_ePO_user;
            ePO_password = this_ePO_password;
            admin = this_admin;
            admin_password = this_admin_password;
        }

        /// <summary>
        /// An IPv6 device is paired with the IPv6 server address when one exists; otherwise it
        /// falls back to IPv4 and then to the DNS name. Only the IPv6 case appends port 8443. When
        /// no form is available, the host and address type stay empty strings.
        /// </summary>
        public void set_device( string this_device, string ePO_ipv4, string ePO_ipv6, string ePO_dnstype )
        {   
            // Get device
            device = this_device;
            // The raw host is kept so that result lines match the argument exactly as given, even
            // after bracketing.
            unmodified_device = this_device;

            // Get ePO host and address type
            if( device.Contains(':') && ePO_ipv6.Length > 0 )
            {
                // Brackets put an IPv6 literal in the host form used by URIs, so its colons are
                // not read as a port separator.
                device = "[" + device + "]";
                ePO_host = "[" + ePO_ipv6 + "]:8443";
                ePO_address_type = ip6_addr;
            }
            else if( ePO_ipv4.Length > 0 )
            {
                ePO_host = ePO_ipv4;
                ePO_address_type = ip4_addr;
            }
            else if( ePO_dnstype.Length > 0 )
            {
                ePO_host = ePO_dnstype;
                ePO_address_type = hostname_addr;
            } 
            else
            {
                log_error("No ePO hostname information provided");
                return;
            }
        }

        public Boolean provision()
        {
            CASoapMessage.LogPath = "c:\\LogFileError.log";
            CASoapMessage.enabled = false;

            // establish connection
            FipsHelper security_app_for_this_device = null;
            SecurityPayload security_payload = new SecurityPayload();
            // `ServicePointManager` is process-wide, so this callback applies to every HTTPS
            // connection in the process; each thread sets the same callback.
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(SSLCheck);

            try
            {
                security_app_for_this_device = new FipsHelper(device, admin, admin_password, use_ssl);
            }
            catch (Exception e)
            {
                log_info("Could not connect to device: " + device);
                // Output has the form `host|-1` on any failure and `host|0` on success, one line
                // per device.
                Console.WriteLine(unmodified_device + "|-1");
                log_info(e.ToString());
                return false;
            }

            // Create payload
            log_info("Provisioning device: " + device);
            log_info("ePO Host: " + ePO_host);
            log_info("ePO Host addresss type: " + ePO_address_type);
            log_info("ePO username: " + ePO_username);

            security_payload.AddressType = ePO_address_type;
            security_payload.HostName = ePO_host;
            security_payload.UserName = ePO_username;
            security_payload.Password = ePO_password;
            security_payload.AllowBlankXmlValues = false;

            // write settings to device
            try
            {
                // Success here means the write call returned without throwing, not that the device
                // has finished provisioning.
                security_app_for_this_device.SetEmbedSecurityConfiguration(security_payload);
            }
            catch (Exception e)
            {
                log_info(device +  " provisioning request failed!");
                Console.WriteLine(unmodified_device + "|-1");
                log_info(e.ToString());
                return false;
            }

            log_info("Provisioning request submitted!");
            Console.WriteLine(unmodified_device + "|0");
            return true;
        }

        // Polls device until provisioning state is enabled or disabled
        static Boolean wait_for_and_get_provisioning_response( FipsHelper security_app, SecurityPayload payload )
        {
            //
            // Wait a couple of seconds. It is impossible that MFD provisioned itself instantaneously
            //
            log_info("Waiting few seconds to query provisioned status...");
            // A device cannot be provisioned instantly, so the first read is delayed.
            Thread.Sleep(initial_wait_ms);
            security_app.GetEmbedSecurityConfiguration(payload);
            string state = payload.EPOServerEnabled.ToString();
            log_info("provision status : " + state);

            //
            // since we know the MFD is not Enabled, it hasn't seen the ePO server.
            // wait for approximately 20 seconds when it should be provisioned or rejected
            //
            log_info("Continuing to query for provisioned status until state is not pending...");
            // Example: a first read of `Pending` waits 19 s, so the next read happens about 20.5 s
            // after the start.
            if (state.Contains(pending_state))
            {
                Thread.Sleep(expected_wait_time_ms);
            }

            //
            // In PRE release, MFD takes extra 20-30s to complete provisioning
            // Polling device for value in provisioning state
            //
            while (state.Contains(pending_state))
            {
                security_app.GetEmbedSecurityConfiguration(payload);
                state = payload.EPOServerEnabled.ToString();
                log_info("provision status : " + state);
                // The sleep is skipped once the state changes, so the loop exits straight after
                // the read that leaves `Pending`.
                if (state.Contains(pending_state))
                {
                    Thread.Sleep(cyclic_wait_time_ms);
                }
            }

            // The result is true only if the final state contains `Enabled`; any other non-pending
            // value counts as a rejection.
            if (!state.Contains(enabled_sate))
            {
                log_error("Provisioning request failed");
                return false;
            }
            else
            {
                log_info("Device provisioned!");
                return true;
            }
        }

        /// <summary>
        /// `log_error` prints under the same `verbose` condition as this method.
        /// </summary>
        private static void log_info( string message )
        {
            if( verbose )
            {
                Console.WriteLine( message );
            }
        }

        private static void log_error( string message )
        {
            if( verbose )
            {
                Console.WriteLine( message );
            }
        }
    }
}
