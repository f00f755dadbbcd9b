// Stand-in for WSE 3.0 (Microsoft.Web.Services3.Mime): XopDocument and MTOM (XOP in multipart/related) writing and reading.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace Microsoft.Web.Services3.Mime
{
    /// <summary>An XML document whose xop:Include references have been resolved to base64 content.</summary>
    public class XopDocument : XmlDocument
    {
        public XmlReader GetDocumentReader()
        {
            XmlNodeReader r = new XmlNodeReader(this);
            return r;
        }
    }

    public static class Mtom
    {
        public const string XopNamespace = "http://www.w3.org/2004/08/xop/include";
        public const string XopMediaType = "application/xop+xml";
        /// <summary>Elements whose text is base64 of at least this many characters travel as binary parts.</summary>
        public static int Threshold = 1024;

        public static bool IsMultipart(string contentType)
        {
            return contentType != null && contentType.TrimStart().StartsWith("multipart/", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Reads a plain or MTOM envelope from a stream with the given content type.</summary>
        public static SoapEnvelope ReadEnvelope(Stream s, string contentType)
        {
            SoapEnvelope env = new SoapEnvelope();
            env.PreserveWhitespace = true;
            if (IsMultipart(contentType)) env.LoadXml(Encoding.UTF8.GetString(Decode(ReadAll(s), contentType)));
            else env.Load(s);
            env.LoadContext();
            return env;
        }

        public static byte[] ReadAll(Stream s)
        {
            MemoryStream ms = new MemoryStream();
            s.CopyTo(ms);
            return ms.ToArray();
        }

        public static string Param(string contentType, string name)
        {
            foreach (string part in contentType.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals(name, StringComparison.OrdinalIgnoreCase))
                    return part.Substring(eq + 1).Trim().Trim('"');
            }
            return null;
        }

        class Part { public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase); public byte[] Body; }

        static int IndexOf(byte[] data, byte[] pat, int from)
        {
            for (int i = from; i <= data.Length - pat.Length; i++)
            {
                int j = 0;
                while (j < pat.Length && data[i + j] == pat[j]) j++;
                if (j == pat.Length) return i;
            }
            return -1;
        }

        static List<Part> Split(byte[] data, string boundary)
        {
            List<Part> parts = new List<Part>();
            byte[] delim = Encoding.ASCII.GetBytes("--" + boundary);
            int pos = IndexOf(data, delim, 0);
            while (pos >= 0)
            {
                int start = pos + delim.Length;
                if (start + 1 < data.Length && data[start] == '-' && data[start + 1] == '-') break;
                int next = IndexOf(data, delim, start);
                if (next < 0) next = data.Length;
                int end = next;
                if (end >= 2 && data[end - 2] == '\r' && data[end - 1] == '\n') end -= 2;
                else if (end >= 1 && data[end - 1] == '\n') end -= 1;
                int hstart = start;
                while (hstart < end && (data[hstart] == '\r' || data[hstart] == '\n' || data[hstart] == ' ')) hstart++;
                int hend = IndexOf(data, Encoding.ASCII.GetBytes("\r\n\r\n"), hstart);
                int bstart = hend + 4;
                if (hend < 0 || hend > end) { hend = IndexOf(data, Encoding.ASCII.GetBytes("\n\n"), hstart); bstart = hend + 2; }
                Part p = new Part();
                if (hend >= 0 && hend <= end)
                {
                    foreach (string line in Encoding.ASCII.GetString(data, hstart, hend - hstart).Split('\n'))
                    {
                        int c = line.IndexOf(':');
                        if (c > 0) p.Headers[line.Substring(0, c).Trim()] = line.Substring(c + 1).Trim();
                    }
                }
                else bstart = hstart;
                p.Body = new byte[Math.Max(0, end - bstart)];
                Buffer.BlockCopy(data, bstart, p.Body, 0, p.Body.Length);
                parts.Add(p);
                pos = next < data.Length ? next : -1;
            }
            return parts;
        }

        static string Cid(string id)
        {
            id = id.Trim().Trim('<', '>');
            if (id.StartsWith("cid:", StringComparison.OrdinalIgnoreCase)) id = id.Substring(4);
            return Uri.UnescapeDataString(id);
        }

        /// <summary>The root XML of an MTOM message with each xop:Include replaced by the base64 of its part.</summary>
        public static byte[] Decode(byte[] data, string contentType)
        {
            string boundary = Param(contentType, "boundary");
            if (boundary == null) throw new FormatException("No boundary in " + contentType);
            List<Part> parts = Split(data, boundary);
            if (parts.Count == 0) throw new FormatException("No MIME parts");
            string start = Param(contentType, "start");
            Part root = parts[0];
            Dictionary<string, Part> byId = new Dictionary<string, Part>();
            foreach (Part p in parts)
            {
                string id;
                if (p.Headers.TryGetValue("Content-ID", out id))
                {
                    byId[Cid(id)] = p;
                    if (start != null && Cid(id) == Cid(start)) root = p;
                }
            }
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.Load(new MemoryStream(root.Body));
            XmlNodeList incs = doc.GetElementsByTagName("Include", XopNamespace);
            List<XmlElement> list = new List<XmlElement>();
            foreach (XmlNode n in incs) list.Add((XmlElement)n);
            foreach (XmlElement inc in list)
            {
                Part p;
                if (!byId.TryGetValue(Cid(inc.GetAttribute("href")), out p)) throw new FormatException("Missing MIME part " + inc.GetAttribute("href"));
                XmlNode parent = inc.ParentNode;
                parent.ReplaceChild(doc.CreateTextNode(Convert.ToBase64String(Decoded(p))), inc);
            }
            MemoryStream ms = new MemoryStream();
            XmlWriterSettings s = new XmlWriterSettings();
            s.Encoding = new UTF8Encoding(false);
            using (XmlWriter w = XmlWriter.Create(ms, s)) doc.WriteTo(w);
            return ms.ToArray();
        }

        static byte[] Decoded(Part p)
        {
            string enc;
            if (p.Headers.TryGetValue("Content-Transfer-Encoding", out enc) && enc.Equals("base64", StringComparison.OrdinalIgnoreCase))
                return Convert.FromBase64String(Encoding.ASCII.GetString(p.Body));
            return p.Body;
        }

        /// <summary>Writes the envelope as MTOM: the root XOP part, then large base64 element contents as binary parts.
        /// Returns the Content-Type for the message.</summary>
        public static string Write(XmlDocument envelope, Stream output, string soapContentType, string action)
        {
            string boundary = "MIMEBoundary_" + Guid.NewGuid().ToString("N");
            string rootId = "0." + Guid.NewGuid().ToString("N") + "@stand-in";
            SoapEnvelope se = envelope as SoapEnvelope;
            if (se != null) se.ApplyContext();
            XmlDocument doc = (XmlDocument)envelope.CloneNode(true);
            List<KeyValuePair<string, byte[]>> attachments = new List<KeyValuePair<string, byte[]>>();
            List<XmlElement> candidates = new List<XmlElement>();
            foreach (XmlNode n in doc.SelectNodes("//*[not(*)]")) candidates.Add((XmlElement)n);
            foreach (XmlElement e in candidates)
            {
                string t = e.InnerText;
                if (t.Length < Threshold) continue;
                byte[] bin;
                try { bin = Convert.FromBase64String(t); } catch (FormatException) { continue; }
                string id = (attachments.Count + 1) + "." + Guid.NewGuid().ToString("N") + "@stand-in";
                attachments.Add(new KeyValuePair<string, byte[]>(id, bin));
                e.RemoveAll();
                XmlElement inc = doc.CreateElement("xop", "Include", XopNamespace);
                inc.SetAttribute("href", "cid:" + id);
                e.AppendChild(inc);
            }
            StreamWriter head = new StreamWriter(output, new UTF8Encoding(false));
            head.NewLine = "\r\n";
            string startInfo = soapContentType;
            head.WriteLine("--" + boundary);
            head.WriteLine("Content-Type: " + XopMediaType + "; charset=utf-8; type=\"" + startInfo + "\"" + (action != null && startInfo == "application/soap+xml" ? "; action=\"" + action + "\"" : ""));
            head.WriteLine("Content-Transfer-Encoding: binary");
            head.WriteLine("Content-ID: <" + rootId + ">");
            head.WriteLine();
            head.Flush();
            XmlWriterSettings s = new XmlWriterSettings();
            s.Encoding = new UTF8Encoding(false);
            using (XmlWriter w = XmlWriter.Create(new Messaging.NonClosingStream(output), s)) doc.WriteTo(w);
            foreach (KeyValuePair<string, byte[]> a in attachments)
            {
                head.WriteLine();
                head.WriteLine("--" + boundary);
                head.WriteLine("Content-Type: application/octet-stream");
                head.WriteLine("Content-Transfer-Encoding: binary");
                head.WriteLine("Content-ID: <" + a.Key + ">");
                head.WriteLine();
                head.Flush();
                output.Write(a.Value, 0, a.Value.Length);
            }
            head.WriteLine();
            head.WriteLine("--" + boundary + "--");
            head.Flush();
            return "multipart/related; type=\"" + XopMediaType + "\"; boundary=\"" + boundary + "\"; start=\"<" + rootId + ">\"; start-info=\"" + startInfo + "\""
                + (action != null && startInfo == "application/soap+xml" ? "; action=\"" + action + "\"" : "");
        }
    }
}
