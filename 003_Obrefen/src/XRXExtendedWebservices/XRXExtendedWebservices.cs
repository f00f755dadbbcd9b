using System;
using System.IO;
using System.Net;
using System.Text;

namespace XRXExtendedWebservices
{
    /// <summary>
    /// Sends a ready-made SOAP envelope through the device's extender: posted to host, at the path of the
    /// device-local url. Returns the reply text (faults included), or "" when nothing came back.
    /// </summary>
    public class XRXExtendedWebservices
    {
        public string processExtendedRequest(string host, string url, string soapXml)
        {
            Uri local = new Uri(url);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(local.Scheme + "://" + host + local.PathAndQuery);
            request.Method = "POST";
            request.ContentType = soapXml.Contains("http://www.w3.org/2003/05/soap-envelope") ? "application/soap+xml; charset=utf-8" : "text/xml; charset=utf-8";
            byte[] body = Encoding.UTF8.GetBytes(soapXml);
            request.ContentLength = body.Length;
            WebResponse response;
            try
            {
                using (Stream s = request.GetRequestStream())
                {
                    s.Write(body, 0, body.Length);
                }
                response = request.GetResponse();
            }
            catch (WebException e)
            {
                if (e.Response == null)
                    return "";
                response = e.Response;
            }
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                string reply = reader.ReadToEnd();
                response.Close();
                return reply;
            }
        }
    }
}
