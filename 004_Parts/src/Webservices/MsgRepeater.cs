using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Parts.IO;

namespace Parts.Webservices
{
    using Parts.AdvancedCollections;

    /// <summary>
    /// Sends a recorded message again over HTTP and returns the response with its body.
    /// </summary>
    public class MsgRepeater
    {
        public static Tuple<HttpWebResponse, byte[]> PostMessage(string to, string method, Dictionary<string, string> headers, MsgType msg, bool readResponse, bool logMessages)
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(to);
            req.Method = method;
            req.KeepAlive = false;
            foreach (KeyValuePair<string, string> h in headers)
            {
                if (string.Compare(h.Key, "content-type", true) == 0) req.ContentType = h.Value;
                else req.Headers[h.Key] = h.Value;
            }
            byte[] body = Encoding.UTF8.GetBytes(msg.ContentsAsString(false));
            req.ContentLength = body.Length;
            using (Stream s = req.GetRequestStream()) s.Write(body, 0, body.Length);
            if (logMessages)
                SoapLog.NotifyOutgoing(to, null, null, req.ContentType, new MemoryStream(body), req);

            HttpWebResponse resp;
            try { resp = (HttpWebResponse)req.GetResponse(); }
            catch (WebException we)
            {
                resp = we.Response as HttpWebResponse;
                if (resp == null) throw;
            }
            byte[] data = new byte[0];
            if (readResponse)
                using (Stream rs = resp.GetResponseStream()) data = StreamUtil.StreamToBuf(rs);
            resp.Close();
            if (logMessages)
                SoapLog.NotifyIncoming(to, null, null, resp.ContentType, new MemoryStream(data), req);
            return new Tuple<HttpWebResponse, byte[]>(resp, data);
        }
    }
}
