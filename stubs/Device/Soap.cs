// Stand-in device: the SOAP dispatcher. Parses SOAP 1.1/1.2 envelopes (plain or MTOM), checks the wsse
// UsernameToken against the admin password, finds the operation from the body's first element and answers
// from the device's store: Set/Put/Add/Update/Create keep what the body carries, Get/List answer from it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;

namespace StandInDevice
{
    public class DeviceFault : Exception
    {
        public string Detail;
        public string Extra;
        public DeviceFault(string detail, string message, string extra = "") : base(message) { Detail = detail; Extra = extra; }
    }

    public class Call
    {
        public XmlElement Req;
        public XmlDocument Out = new XmlDocument();
        public XmlElement Resp;
        public string Ns, Op, Subject, Verb;

        public string Arg(string name)
        {
            var e = Req.GetElementsByTagName("*").Cast<XmlElement>().FirstOrDefault(x => x.LocalName == name);
            return e == null ? null : e.InnerText;
        }

        public string ArgLike(string part)
        {
            var e = Req.GetElementsByTagName("*").Cast<XmlElement>().FirstOrDefault(x => x.LocalName.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0 && x.ChildNodes.Count == 1 && x.FirstChild is XmlText);
            return e == null ? null : e.InnerText;
        }

        public XmlElement Add(string name, string text = null, XmlElement parent = null)
        {
            XmlElement e = Out.CreateElement(name, Ns);
            if (text != null) e.InnerText = text;
            (parent ?? Resp).AppendChild(e);
            return e;
        }

        public void AddXml(string xml, XmlElement parent = null)
        {
            var f = Out.CreateDocumentFragment();
            f.InnerXml = "<w xmlns='" + Ns + "'>" + xml + "</w>";
            foreach (XmlNode n in f.FirstChild.ChildNodes.Cast<XmlNode>().ToList()) (parent ?? Resp).AppendChild(n);
        }

        public void AddAll(IEnumerable<XmlElement> elems, XmlElement parent = null)
        {
            foreach (XmlElement e in elems) (parent ?? Resp).AppendChild(Out.ImportNode(e, true));
        }
    }

    public partial class Soap
    {
        const string S11 = "http://schemas.xmlsoap.org/soap/envelope/", S12 = "http://www.w3.org/2003/05/soap-envelope";
        const string XOP = "http://www.w3.org/2004/08/xop/include";
        const string WSSE = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        static readonly string[] StoreVerbs = { "Set", "Put", "Add", "Update", "Replace", "Create", "Upload" };
        static readonly string[] ReadVerbs = { "Get", "List", "Retrieve", "Enumerate" };
        static readonly string[] DeleteVerbs = { "Delete", "Remove" };

        readonly string admin, password;
        readonly X509Certificate2 cert;
        readonly StringBuilder audit = new StringBuilder();
        // ns|subject -> entries; each entry is the child elements one Set/Put/Add carried
        readonly Dictionary<string, List<List<XmlElement>>> store = new Dictionary<string, List<List<XmlElement>>>();
        readonly XmlDocument storeDoc = new XmlDocument();

        public int Delay;
        byte[] lastRequest = new byte[0];

        public Soap(string admin, string password, X509Certificate2 cert)
        {
            this.admin = admin; this.password = password; this.cert = cert;
            heldCertificate = cert == null ? null : cert.RawData;
        }

        public HttpResponse Handle(HttpRequest r)
        {
            string ct = r.Header("Content-Type");
            if (r.Method != "POST") return Get(r);
            lock (files) lastRequest = r.Body;
            if (Delay > 0) System.Threading.Thread.Sleep(Delay);
            bool mtom = ct.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase);
            var doc = new XmlDocument { PreserveWhitespace = false };
            string action = Param(ct, "action") ?? Param(ct, "start-info-action") ?? r.Header("SOAPAction").Trim('"');
            bool v12 = true;
            XmlElement body = null, header = null;
            try
            {
                if (mtom) LoadMtom(doc, r.Body, ct); else doc.Load(new MemoryStream(r.Body));
                XmlElement env = doc.DocumentElement;
                v12 = env.NamespaceURI == S12;
                header = Child(env, "Header");
                body = Child(env, "Body");
            }
            catch (Exception e)
            {
                Program.Log((r.Tls ? "https " : "http ") + r.Path + " unreadable: " + e.Message);
                return Reply(FaultXml(v12, "InvalidArgumentException", "", "Unreadable request: " + e.Message, ""), v12, mtom, 500);
            }
            XmlElement req = body == null ? null : body.ChildNodes.OfType<XmlElement>().FirstOrDefault();
            XmlElement wsaAction = header == null ? null : Child(header, "Action");
            if (wsaAction != null) action = wsaAction.InnerText.Trim();
            string name = req == null ? "" : req.LocalName, ns = req == null ? "" : req.NamespaceURI;
            string user;
            bool authOk = CheckToken(header, out user);
            Program.Log((r.Tls ? "https " : "http ") + r.Path + " " + (v12 ? "soap12 " : "soap11 ") + (mtom ? "mtom " : "") + name +
                " action=" + (action ?? "") + (user == null ? "" : " user=" + user + (authOk ? "" : " REFUSED")));
            lock (audit) audit.AppendFormat("{0:u} {1} {2} {3}{4}\n", DateTime.UtcNow, user ?? "-", r.Path, name, authOk ? "" : " refused");
            if (!authOk)
                return Reply(FaultXml(v12, "FailedAuthentication", WSSE, "The security token could not be authenticated or authorized", ""), v12, mtom, 500);
            if (req == null)
                return Reply(FaultXml(v12, "InvalidArgumentException", "", "Empty body", ""), v12, mtom, 500);
            var call = new Call { Req = req, Ns = ns };
            Resolve(call, action);
            try
            {
                lock (store) Dispatch(call);
                return Reply(call.Resp.OuterXml, v12, mtom, 200);
            }
            catch (DeviceFault f)
            {
                Program.Log("  fault " + f.Detail + ": " + f.Message);
                return Reply(FaultXml(v12, f.Detail, ns, f.Message, f.Extra), v12, mtom, 500);
            }
        }

        static XmlElement Child(XmlElement e, string local)
        {
            return e.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.LocalName == local);
        }

        static string Param(string ct, string name)
        {
            foreach (string p in ct.Split(';'))
            {
                int i = p.IndexOf('=');
                if (i > 0 && p.Substring(0, i).Trim().Equals(name, StringComparison.OrdinalIgnoreCase))
                    return p.Substring(i + 1).Trim().Trim('"');
            }
            return null;
        }

        bool CheckToken(XmlElement header, out string user)
        {
            user = null;
            if (header == null) return true;
            var tok = header.GetElementsByTagName("*").Cast<XmlElement>().FirstOrDefault(x => x.LocalName == "UsernameToken");
            if (tok == null) return true;
            Func<string, XmlElement> c = n => Child(tok, n);
            user = c("Username") == null ? "" : c("Username").InnerText;
            XmlElement pw = c("Password");
            if (pw == null || user != admin) return false;
            if (pw.GetAttribute("Type").EndsWith("#PasswordDigest"))
            {
                byte[] nonce = c("Nonce") == null ? new byte[0] : Convert.FromBase64String(c("Nonce").InnerText);
                byte[] rest = Encoding.UTF8.GetBytes((c("Created") == null ? "" : c("Created").InnerText) + password);
                using (var sha = SHA1.Create())
                    return Convert.ToBase64String(sha.ComputeHash(nonce.Concat(rest).ToArray())) == pw.InnerText.Trim();
            }
            return pw.InnerText == password;
        }

        static string FaultXml(bool v12, string detail, string detailNs, string message, string extra)
        {
            string d = "<" + detail + " xmlns=\"" + detailNs + "\">" + Esc(message) + extra + "</" + detail + ">";
            if (v12)
                return "<soap:Fault><soap:Code><soap:Value>soap:Sender</soap:Value></soap:Code><soap:Reason><soap:Text xml:lang=\"en\">" + Esc(message) +
                    "</soap:Text></soap:Reason><soap:Detail>" + d + "</soap:Detail></soap:Fault>";
            return "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>" + Esc(message) + "</faultstring><detail>" + d + "</detail></soap:Fault>";
        }

        static string Esc(string s) { return System.Security.SecurityElement.Escape(s); }

        static HttpResponse Reply(string bodyXml, bool v12, bool mtom, int status)
        {
            string envType = v12 ? "application/soap+xml" : "text/xml";
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + (v12 ? S12 : S11) + "\"><soap:Body>" + bodyXml + "</soap:Body></soap:Envelope>";
            var resp = new HttpResponse { Status = status, ContentType = envType + "; charset=utf-8", Body = Encoding.UTF8.GetBytes(xml) };
            if (mtom && status == 200)
            {
                string b = "MIMEBoundary_" + Guid.NewGuid().ToString("N");
                resp.ContentType = "multipart/related; type=\"application/xop+xml\"; boundary=\"" + b + "\"; start=\"<root.message@device>\"; start-info=\"" + envType + "\"";
                resp.Body = Encoding.UTF8.GetBytes("--" + b + "\r\nContent-Type: application/xop+xml; charset=utf-8; type=\"" + envType +
                    "\"\r\nContent-Transfer-Encoding: binary\r\nContent-ID: <root.message@device>\r\n\r\n" + xml + "\r\n--" + b + "--\r\n");
            }
            return resp;
        }

        // MTOM/XOP: the root part is the envelope; xop:Include elements are replaced by the base64 of their parts.
        static void LoadMtom(XmlDocument doc, byte[] body, string ct)
        {
            byte[] boundary = Encoding.ASCII.GetBytes("--" + Param(ct, "boundary"));
            string start = Param(ct, "start");
            var parts = new List<KeyValuePair<Dictionary<string, string>, byte[]>>();
            var idx = new List<int>();
            for (int i = 0; (i = IndexOf(body, boundary, i)) >= 0; i += boundary.Length) idx.Add(i);
            for (int k = 0; k + 1 < idx.Count; k++)
            {
                int s = idx[k] + boundary.Length, e = idx[k + 1] - 2;
                int h = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), s);
                var heads = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (string l in Encoding.ASCII.GetString(body, s, h - s).Split('\n'))
                    if (l.IndexOf(':') > 0) heads[l.Substring(0, l.IndexOf(':')).Trim()] = l.Substring(l.IndexOf(':') + 1).Trim();
                byte[] data = new byte[Math.Max(0, e - h - 4)];
                Array.Copy(body, h + 4, data, 0, data.Length);
                parts.Add(new KeyValuePair<Dictionary<string, string>, byte[]>(heads, data));
            }
            Func<Dictionary<string, string>, string> id = hd => hd.ContainsKey("Content-ID") ? hd["Content-ID"].Trim('<', '>') : "";
            var root = parts.FirstOrDefault(p => start != null && id(p.Key) == start.Trim('<', '>'));
            if (root.Value == null) root = parts[0];
            doc.Load(new MemoryStream(root.Value));
            foreach (XmlElement inc in doc.GetElementsByTagName("Include", XOP).Cast<XmlElement>().ToList())
            {
                string href = Uri.UnescapeDataString(inc.GetAttribute("href").Replace("cid:", ""));
                var part = parts.FirstOrDefault(p => id(p.Key) == href);
                inc.ParentNode.ReplaceChild(doc.CreateTextNode(Convert.ToBase64String(part.Value ?? new byte[0])), inc);
            }
        }

        static int IndexOf(byte[] a, byte[] p, int from)
        {
            for (int i = from; i <= a.Length - p.Length; i++)
            {
                int j = 0;
                while (j < p.Length && a[i + j] == p[j]) j++;
                if (j == p.Length) return i;
            }
            return -1;
        }

        // Request element (or, for a bare VoidRequest, the action) -> operation, subject, verb and response element.
        static readonly Dictionary<string, string> Irregular = new Dictionary<string, string>
        {
            { "SetEmbeddedSecurityConfigRequestArgs", "SetEmbeddedSecurityConfig VoidResponse" },
            { "GetEmbeddedSecurityConfigurationVoidRequest", "GetEmbeddedSecurityConfig GetEmbeddedSecurityConfigResponseArgs" },
            { "SetAccessConfigInfoRequest", "SetAccessConfigInfo VoidResponse" },
            { "SetAccountingMethodConfigurationRequest", "SetAccountingMethodConfiguration VoidResponse" },
            { "SetAccessConfigurationRequest", "SetAccessConfiguration VoidResponse" },
            { "SetSessionParametersRequest", "SetSessionParameters VoidResponse" },
            { "ExitApplicationRequest", "ExitApplication VoidResponse" },
            { "GetSessionInformationRequest", "GetSessionInformation SessionInformationResponse" },
            { "GetDeviceInformationRequest", "GetDeviceInformation DeviceInformationResponse" },
            { "ListTemplatesRequest", "ListTemplates TemplateEntries" },
            { "PutTemplateRequest", "PutTemplate ChecksumResponse" },
            { "ReplaceTemplateRequest", "ReplaceTemplate ChecksumResponse" },
            { "DeleteTemplateRequest", "DeleteTemplate VoidResponse" },
            { "GetDefaultTemplateRequest", "GetDefaultTemplate GetTemplateResponse" },
            { "ReplaceDefaultTemplateRequest", "ReplaceDefaultTemplate ChecksumResponse" },
            { "RestoreDefaultTemplateRequest", "RestoreDefaultTemplate ChecksumResponse" },
            { "PutRegistrationRequest", "PutRegistration ChecksumResponse" },
            { "UpdateRegistrationRequest", "UpdateRegistration ChecksumResponse" },
            { "DeleteRegistrationRequest", "DeleteRegistration VoidResponse" },
            { "PutWebletRequest", "PutWeblet VoidResponse" },
        };

        static void Resolve(Call c, string action)
        {
            string name = c.Req.LocalName, op, resp = null, irr;
            if (Irregular.TryGetValue(name, out irr)) { op = irr.Split(' ')[0]; resp = irr.Split(' ')[1]; }
            else if (name == "VoidRequest" && !string.IsNullOrEmpty(action)) op = action.Substring(action.LastIndexOfAny(new[] { '/', '#', ':' }) + 1);
            else
            {
                op = name;
                foreach (string suf in new[] { "VoidRequest", "RequestArgs", "RequestType", "Request", "Args" })
                    if (op.EndsWith(suf) && op.Length > suf.Length) { op = op.Substring(0, op.Length - suf.Length); break; }
                if (name.EndsWith("RequestArgs")) resp = op + "ResponseArgs";
            }
            if (resp == null)
                resp = op == "GetInterfaceVersion" && c.Ns.Contains("/webservices/office/") ? "InterfaceVersion" : op + "Response";
            c.Op = op;
            c.Verb = StoreVerbs.Concat(ReadVerbs).Concat(DeleteVerbs).FirstOrDefault(v => op.StartsWith(v) && op.Length > v.Length
                && char.IsUpper(op[v.Length])) ?? "";
            c.Subject = op.Substring(c.Verb.Length);
            c.Resp = c.Out.CreateElement(resp, c.Ns);
            c.Out.AppendChild(c.Resp);
        }

        void Dispatch(Call c)
        {
            Action<Call> rule;
            if (Rules.TryGetValue(c.Op, out rule) || (rule = JobRule(c.Op)) != null) { rule(c); return; }
            if (c.Op.StartsWith("GetInterfaceVersion")) { InterfaceVersion(c); return; }
            Generic(c);
        }

        // Generic store: an entry is the children one request carried, keyed by its first child (or KeyOf[subject]).
        List<List<XmlElement>> Entries(Call c, string subject = null)
        {
            string key = c.Ns + "|" + (subject ?? c.Subject);
            List<List<XmlElement>> l;
            if (!store.TryGetValue(key, out l)) store[key] = l = new List<List<XmlElement>>();
            return l;
        }

        static readonly Dictionary<string, string> KeyOf = new Dictionary<string, string> { { "PathwayDefaultApplication", "Pathway" } };

        static List<XmlElement> Children(XmlElement e) { return e.ChildNodes.OfType<XmlElement>().ToList(); }

        static XmlElement KeyElement(Call c, List<XmlElement> args)
        {
            string k;
            return KeyOf.TryGetValue(c.Subject, out k) ? args.FirstOrDefault(a => a.LocalName == k) : args.FirstOrDefault();
        }

        static bool SameKey(List<XmlElement> entry, XmlElement key)
        {
            return key != null && entry.Any(x => x.LocalName == key.LocalName && x.InnerText.Trim() == key.InnerText.Trim());
        }

        void Generic(Call c)
        {
            var args = Children(c.Req);
            var entries = Entries(c);
            XmlElement key = KeyElement(c, args);
            if (StoreVerbs.Contains(c.Verb) || c.Verb == "")
            {
                entries.RemoveAll(e => SameKey(e, key));
                entries.Add(args.Select(x => (XmlElement)storeDoc.ImportNode(x, true)).ToList());
            }
            else if (DeleteVerbs.Contains(c.Verb))
                entries.RemoveAll(e => SameKey(e, key));
            else if (c.Verb == "List" || c.Verb == "Enumerate")
            {
                var all = Entries(c, c.Subject.TrimEnd('s')).Concat(entries).ToList();
                if (all.Count == 0) Default(c);
                foreach (var e in all) Answer(c, e);
            }
            else
            {
                var all = entries.Concat(Entries(c, c.Subject + "s")).ToList();
                var hit = key == null || !all.Any(e => e.Any(x => x.LocalName == key.LocalName)) ? all.LastOrDefault() : all.LastOrDefault(e => SameKey(e, key));
                if (hit != null) Answer(c, hit); else Default(c);
            }
        }

        // Stored elements go back under their own names, and under the names a reply gives the same value:
        // a payload Svc_X also as SvcSchema_X (and back), ProvidedData also as ReturnedData.
        static void Answer(Call c, List<XmlElement> entry, XmlElement parent = null)
        {
            foreach (XmlElement e in entry)
            {
                c.AddAll(new[] { e }, parent);
                int u = e.LocalName.IndexOf('_');
                string pre = u > 0 ? e.LocalName.Substring(0, u) : null;
                string alt = e.LocalName == "ProvidedData" ? "ReturnedData" : pre == null ? null :
                    (pre.EndsWith("Schema") ? pre.Substring(0, pre.Length - 6) : pre + "Schema") + e.LocalName.Substring(u);
                if (alt == null) continue;
                XmlElement a = c.Out.CreateElement(alt, e.NamespaceURI);
                a.InnerXml = e.InnerXml;
                (parent ?? c.Resp).AppendChild(a);
            }
        }

        // Values the device holds itself, answered when nothing has been stored.
        bool Default(Call c)
        {
            string xml;
            if (!Defaults.TryGetValue(c.Op, out xml)) return false;
            c.AddXml(xml);
            return true;
        }

        void InterfaceVersion(Call c)
        {
            foreach (XmlElement v in c.Resp.LocalName == "InterfaceVersion" ? new[] { c.Resp } : new[] { c.Resp, c.Add("Version") })
            { c.Add("MajorVersion", "1", v); c.Add("MinorVersion", "0", v); c.Add("Revision", "0", v); }
        }

        HttpResponse Get(HttpRequest r)
        {
            byte[] data;
            lock (files) if (!files.TryGetValue(r.Path, out data) && r.Path == "/device/last-request") data = lastRequest;
            Program.Log((r.Tls ? "https " : "http ") + r.Method + " " + r.Path + (data == null ? " 404" : ""));
            if (data == null) return new HttpResponse { Status = 404, Body = Encoding.ASCII.GetBytes("not found") };
            return new HttpResponse { ContentType = "application/octet-stream", Body = data };
        }
    }
}
