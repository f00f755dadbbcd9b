/*
 * Presents the proxy panel's check boxes and text boxes as typed settings. The controls hold all
 * the state, so each property reads or writes one control directly. ManualURL's setter splits a
 * semicolon-separated list into the HTTP and HTTPS host and port boxes, and the port getters turn
 * the box text back into numbers. The controls exist only after the constructor has run
 * InitializeComponent.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Parts.Windows
{
    public partial class ProxyUI : UserControl
    {
        public  bool AutoDetect
        {
            get { return myAutoDetectProxyFlag.Checked; }
            set { myAutoDetectProxyFlag.Checked = value; }
        }
        public  bool PAC
        {
            get { return myPacUrlFlag.Checked; }
            set { myPacUrlFlag.Checked = value; }
        }
        public string PACUrl
        {
            get { return myPacUrl.Text; }
            set { myPacUrl.Text = value; }
        }
        public  bool ManualConfig
        {
            get { return myProxyManual.Checked; }
            set { myProxyManual.Checked = value; }
        }
        public string ManualURL
        {
            get
            {
                StringBuilder urlBuilder = new StringBuilder();
                if (ManualHttpHost != string.Empty)
                    urlBuilder.Append("http=").Append(ManualHttpHost).Append(':').Append(ManualHttpPort);
                if (ManualHttpsHost != string.Empty)
                {
                    if (urlBuilder.Length > 0)
                        urlBuilder.Append(';');
                    urlBuilder.Append("https=").Append(ManualHttpsHost).Append(':').Append(ManualHttpsPort);
                }
                return urlBuilder.ToString();
            }
            set
            {
                // Null or empty input leaves every field unchanged.
                if (value == null || value == string.Empty)
                    return;
                // "http=a:8080;https=b:443" sets HTTP to a and 8080, and HTTPS to b and 443.
                // Entries with other prefixes are skipped, a later entry for the same scheme
                // overwrites an earlier one, and text that is not a valid URI throws.
                string[] proxies = value.Split(';');
                string proxy;
                string pattern;
                Uri uri;
                foreach (string entry in proxies)
                {
                    proxy = entry;
                    // "https=" entries fail this test because their fifth character is 's', not
                    // '='.
                    if (proxy.StartsWith("http="))
                    {
                        pattern = proxy.Replace("http=", "http://");
                        uri = new Uri(pattern);
                        ManualHttpHost = uri.Host;
                        ManualHttpPort = uri.Port;
                    }
                    else if (proxy.StartsWith("https="))
                    {
                        pattern = proxy.Replace("https=", "https://");
                        uri = new Uri(pattern);
                        ManualHttpsHost = uri.Host;
                        ManualHttpsPort = uri.Port;
                    }
                }
            }
        }
        public string ManualHttpHost
        {
            get { return myHttpProxyHost.Text; }
            set { myHttpProxyHost.Text = value; }
        }
        public int ManualHttpPort
        {
            get
            {
                // An empty box reads as 0; non-numeric text makes int.Parse throw.
                return myHttpProxyPort.Text != string.Empty ? //check for Default
                    int.Parse(myHttpProxyPort.Text) : 0;
            }
            set { myHttpProxyPort.Text = value.ToString(); }
        }
        public string ManualHttpsHost
        {
            get { return myHttpsProxyHost.Text; }
            set { myHttpsProxyHost.Text = value; }
        }
        public int ManualHttpsPort
        {
            get
            {
                return myHttpsProxyPort.Text != string.Empty ? //check for Default
                    int.Parse(myHttpsProxyPort.Text) : 0;
            }
            set { myHttpsProxyPort.Text = value.ToString(); }
        }

        public ProxyUI()
        {
            InitializeComponent();
        }
    }
}
