/*
 * Provisions a list of devices given on the command line, each on a worker thread, so that every
 * device is pointed at this machine as its management server. `run` fixes the required order.
 * First, `parse_arguments` fills the static credentials, hands them to `ProvisionThread` and
 * pushes the device hosts onto the shared stack. Next, `determine_ePO_address_and_address_type`
 * records this machine's addresses. Last, `provision_devices` drains the stack with up to 40
 * threads. Each thread pops a host under `mutex`, configures a `ProvisionThread` for it and
 * provisions it outside the lock, so devices are handled concurrently.
 */
using System;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Threading;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Linq;

namespace ePOx_security_client
{
    class Program
    {
        static int Main(string[] args)
        {
            return ePOxSecurityClient.run(args);
        }
    }

    class ePOxSecurityClient
    {
        // ePO information
        static string ePO_username = "", ePO_password = "";
        /// <summary>
        /// An empty string means no address of that kind was found; `set_device` tests `Length &gt;
        /// 0` to choose among them. `ePO_host_dnstype` is filled only when the host entry lists no
        /// addresses at all.
        /// </summary>
        static string ePO_host_ipv4 = "", ePO_host_ipv6 = "", ePO_host_dnstype = "";
        
        // Target device login information
        static string admin = "", admin_password = "";

        // List of device IPs
        static Stack<string> device_list = new Stack<string>();

        // minimum number of expected arguments
        static int expected_arguments = 5;

        // use mutex while processing devices
        static object mutex = new object();

        // verbose option, off by default
        static Boolean verbose = false;

        //
        // Return values for this executable
        //
        public enum provision_status
        {
            provisioning_worked = 0,
            provisioning_failed = 1,
        }

        /// <summary>
        /// Reads this machine's host entry and keeps at most one IPv4 and one IPv6 address, which
        /// later become the server address sent to devices.
        /// </summary>
        static void determine_ePO_address_and_address_type()
        {
            // Get local hostname
            string local_hostname = Dns.GetHostName();
            log_info("local hostname: " + local_hostname);

            // Get FQDN
            IPHostEntry IPHost = Dns.GetHostEntry(local_hostname);
            log_info("local FQDN: " + IPHost.HostName.ToString() );

            // The DNS name is used only as a fallback when no address is listed, so a machine with
            // any address never gets a `DNSName` type.
            if (IPHost.AddressList.Count() > 0)
            {
                foreach (IPAddress host_addr in IPHost.AddressList)
                {
                    // Get IPv4 address
                    if (host_addr.AddressFamily.ToString().Equals(AddressFamily.InterNetwork.ToString()))
                    {
                        log_info("IPv4 address: " + host_addr.ToString());
                        // Each later IPv4 entry overwrites the earlier one, so the last IPv4
                        // address in `AddressList` wins; the IPv6 branch works the same way.
                        ePO_host_ipv4 = host_addr.ToString();
                    }
                    else if (host_addr.AddressFamily.ToString().Equals(AddressFamily.InterNetworkV6.ToString()))
                    {
                        // A `%` marks an IPv6 address carrying a zone index, which is only
                        // meaningful on this machine's own link, so it is not kept.
                        if (host_addr.ToString().Contains("%"))
                        {
                            log_info("discarding Ipv6 address: " + host_addr.ToString());
                        }
                        else
                        {
                            log_info("IPv6 address: " + host_addr.ToString());
                            ePO_host_ipv6 = host_addr.ToString();
                        }
                    }
                }
            }
            // else use DNS type
            else
            {
                log_info("using DNSAddr type...");
                ePO_host_dnstype = IPHost.HostName.ToString();
            }
        }

        /// <summary>
        /// Argument parsing must come first, because it sets `verbose` and fills `device_list`;
        /// with an empty stack no worker threads would start.
        /// </summary>
        public static int run( string[] args )
        {
            // determine from arguments whether to run in verbose mode.
            parse_arguments(args);

            // determine ePO IP address and fqdn
            determine_ePO_address_and_address_type();

            // provision all the devices
            try
            {
                provision_devices();
            }
            catch( Exception e )
            {
                log_info(e.ToString());
                return -1;
            }

            // The exit code is 0 even when some devices fail; per-device outcomes appear on
            // standard output as `host|0` or `host|-1` lines written by
            // `ProvisionThread.provision`.
            return 0;
        }

        private static void provision_devices()
        {
            // 40 threads, but sometimes process devices can successfully pop
            // from this stack. Make sure the number of threads does not exceed
            // the number of devices.
            Thread[] threads = new Thread[40];
            // Example: with 3 devices, 3 threads start; with 100 devices, 40 threads start and
            // each keeps looping until the stack is empty.
            int threadLimit = device_list.Count() < 40 ? device_list.Count() : 40;
            for( int thread_on = 0; thread_on < threadLimit; thread_on++ )
            {
                threads[thread_on] = new Thread(process_devices_to_provision);
                threads[thread_on].Start();
            }

            // Joining every started thread keeps `run` from returning before all devices have been
            // attempted.
            for( int thread_on = 0; thread_on < threadLimit; thread_on++ )
            {
                threads[thread_on].Join();
            }
        }

        static void process_devices_to_provision()
        {
            // Each worker sets the same static flag in `ProvisionThread`, so repeated calls are
            // harmless.
            ProvisionThread.set_verbose(verbose);
            while (device_list.Count() > 0)
            {
                ProvisionThread tc = new ProvisionThread();
                // `Pop` and `set_device` run under the lock, but `provision` runs after it is
                // released. A thread that passed the `Count` check may find the stack already
                // emptied by another thread; `Pop` then throws, the catch logs it, and `continue`
                // re-checks `Count`, which ends the loop.
                lock (mutex)
                {
                    try
                    {
                        tc.set_device(device_list.Pop(), ePO_host_ipv4, ePO_host_ipv6, ePO_host_dnstype);
                    }
                    catch (Exception e)
                    {
                        log_info("Could not get device from list stack");
                        log_info(e.ToString());
                        continue;
                    }
                }
                tc.provision();
            }
        }

        private static void print_usage()
        {
            Console.WriteLine("ePOx-security-client.exe <ePO_user> <ePO_password> <MFD_Admin_username> <MFD_Admin_Password> <MFD_Device_host/ip>");
        }

        private static void parse_arguments( string[] args )
        {
            int on = 0;

            // Example: `--verbose` followed by four credentials is 5 arguments, so it passes this
            // check but leaves no device, and the later empty-list check exits.
            if (args.Count() < expected_arguments)
            {
                log_error("Invalid number of arguments");
                print_usage();
                System.Environment.Exit(-1);
            } 
            else
            {
                // `--verbose` is recognised only as the very first argument; anywhere later it
                // would be taken as a credential or a device host.
                if (args[on].Equals("--verbose"))
                {
                    verbose = true;
                    on++;
                }

                ePO_username = args[on++];
                ePO_password = args[on++];
                admin = args[on++];
                admin_password = args[on++];

                ProvisionThread.set_credentials(ePO_username, ePO_password, admin, admin_password);

                // All remaining arguments are device hosts; duplicates are dropped. Because this
                // is a stack, the hosts are popped in reverse order: `a b a c` pushes `a`, `b`,
                // `c`, and `c` is provisioned first.
                for ( int index = on; index < args.Count(); index++ )
                {
                    if(!device_list.Contains(args[index]) )
                    {
                        device_list.Push(args[index]);
                    }
                }

                if (device_list.Count == 0)
                {
                    log_error("No devices provided");
                    print_usage();
                    System.Environment.Exit(-1);
                }
            }
        }

        private static void log_info(string message)
        {
            if (verbose)
            {
                Console.WriteLine(message);
            }
        }
        
        private static void log_error(string message)
        {
            if (verbose)
            {
                Console.WriteLine(message);
            }
        }
    }
}
