// Stand-in device: its WSD printer (wprt) and WSD scanner (wscn) with their WS-Eventing subscription managers, and
// a print/scan interdictor, on one loopback HTTP port (--wsd). Jobs keep the documents sent to them or the image made
// for them; status, elements, active jobs and history are answered from the jobs; subscriptions are kept until
// they expire or are ended; Hellos sent here are kept. The interdictor hands every request or response it is told of back as its filtered form.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml;

namespace StandInDevice
{
    public partial class Soap
    {
        const string WPRT = "http://schemas.microsoft.com/windows/2006/08/wdp/print", WSCN = "http://schemas.microsoft.com/windows/2006/08/wdp/scan";
        const string WSE = "http://schemas.xmlsoap.org/ws/2004/08/eventing", WSA = "http://schemas.xmlsoap.org/ws/2004/08/addressing";
        const string WSD = "http://schemas.xmlsoap.org/ws/2005/04/discovery";

        class WsdJob
        {
            public int Id;
            public bool Scan;
            public string Name = "", User = "", State = "Pending", Token = Guid.NewGuid().ToString("N");
            public readonly List<byte[]> Documents = new List<byte[]>();
            public bool Ended { get { return State == "Completed" || State == "Aborted"; } }
        }

        readonly List<WsdJob> wsdJobs = new List<WsdJob>();
        readonly Dictionary<string, DateTime> wsdSubscriptions = new Dictionary<string, DateTime>();
        int wsdPort;

        /// <summary>XAddrs of the Hellos announced to this port (as to a discovery proxy).</summary>
        public readonly List<string> WsdHellos = new List<string>();

        /// <summary>Documents the printer holds for a job (null if there is no such job).</summary>
        public byte[][] WsdDocuments(int job)
        {
            lock (wsdJobs) { var j = wsdJobs.FirstOrDefault(x => x.Id == job && !x.Scan); return j == null ? null : j.Documents.ToArray(); }
        }

        public static void WsdListen(int port, Soap soap)
        {
            var l = new TcpListener(IPAddress.Loopback, port);
            l.Start();
            soap.wsdPort = ((IPEndPoint)l.LocalEndpoint).Port;
            new Thread(() => { while (true) { var c = l.AcceptTcpClient(); new Thread(() => soap.WsdServe(c)) { IsBackground = true }.Start(); } }) { IsBackground = true }.Start();
        }

        void WsdServe(TcpClient c)
        {
            try
            {
                using (c)
                {
                    Stream s = c.GetStream();
                    HttpRequest r;
                    while ((r = HttpRequest.Read(s)) != null)
                    {
                        WsdHandle(r).Write(s, r.KeepAlive);
                        if (!r.KeepAlive) break;
                    }
                }
            }
            catch (Exception e) { if (!(e is IOException)) Program.Log("wsd connection: " + e.Message); }
        }

        HttpResponse WsdHandle(HttpRequest r)
        {
            string ct = r.Header("Content-Type");
            bool mtom = ct.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase), v12 = true;
            var doc = new XmlDocument();
            XmlElement header, req;
            try
            {
                if (mtom) LoadMtom(doc, r.Body, ct); else doc.Load(new MemoryStream(r.Body));
                v12 = doc.DocumentElement.NamespaceURI == S12;
                header = Child(doc.DocumentElement, "Header");
                req = Child(doc.DocumentElement, "Body").ChildNodes.OfType<XmlElement>().First();
            }
            catch (Exception e) { return Reply(FaultXml(v12, "InvalidArgumentException", "", "Unreadable request: " + e.Message, ""), v12, mtom, 500); }
            XmlElement id = header == null ? null : header.ChildNodes.OfType<XmlElement>().FirstOrDefault(h => h.LocalName == "Identifier" && h.NamespaceURI == WSE);
            Program.Log("wsd " + r.Path + " " + req.LocalName + (mtom ? " mtom" : ""));
            if (Delay > 0) Thread.Sleep(Delay);
            try
            {
                XmlElement resp;
                lock (wsdJobs) resp = WsdDispatch(req, id == null ? null : id.InnerText.Trim(), r.Path);
                return Reply(resp == null ? "" : resp.OuterXml, v12, mtom, 200);
            }
            catch (DeviceFault f)
            {
                Program.Log("  fault " + f.Detail + ": " + f.Message);
                return Reply(FaultXml(v12, f.Detail, req.NamespaceURI, f.Message, ""), v12, mtom, 500);
            }
        }

        static XmlElement E(XmlNode parent, string ns, string name, object text = null)
        {
            XmlDocument d = parent as XmlDocument ?? parent.OwnerDocument;
            XmlElement e = d.CreateElement(ns == WSA ? "wsa" : ns == WSE ? "wse" : "", name, ns);
            if (text != null) e.InnerText = text is bool ? text.ToString().ToLower() : text.ToString();
            parent.AppendChild(e);
            return e;
        }

        static string Text(XmlElement e, string local)
        {
            var x = e.GetElementsByTagName("*").Cast<XmlElement>().FirstOrDefault(c => c.LocalName == local);
            return x == null ? null : x.InnerText.Trim();
        }

        WsdJob WsdJobOf(XmlElement req, bool scan, bool active)
        {
            int n;
            int.TryParse(Text(req, "JobId") ?? "", out n);
            var j = wsdJobs.FirstOrDefault(x => x.Id == n && x.Scan == scan && !(active && x.Ended));
            if (j == null) throw new DeviceFault("ClientErrorJobIdNotFound", "No " + (active ? "active " : "") + (scan ? "scan" : "print") + " job " + n);
            return j;
        }

        XmlElement WsdDispatch(XmlElement req, string subscription, string path)
        {
            string ns = req.NamespaceURI, op = req.LocalName;
            var d = new XmlDocument();
            if (op.StartsWith("Notify")) return Interdict(d, req);
            if (ns == WSE) return Eventing(d, req, subscription, path);
            if (ns == WSD && op == "Hello") { WsdHellos.Add(Text(req, "XAddrs")); return null; }
            bool scan = ns == WSCN;
            if (!scan && ns != WPRT) throw new DeviceFault("InvalidArgumentException", "Not a WSD request: " + op);
            XmlElement resp = E(d, ns, op.EndsWith("Request") ? op.Substring(0, op.Length - 7) + "Response" : op + "Response");
            resp.SetAttribute("xmlns:" + (scan ? "wscn" : "wprt"), ns);
            WsdJob j;
            switch (op)
            {
                case "CreatePrintJobRequest":
                case "CreateScanJobRequest":
                    j = new WsdJob { Id = wsdJobs.Count + 1, Scan = scan, Name = Text(req, "JobName") ?? "", User = Text(req, "JobOriginatingUserName") ?? "" };
                    if (scan) j.Documents.Add(Bitmap(j.Id, req.InnerText));
                    wsdJobs.Add(j);
                    E(resp, ns, "JobId", j.Id);
                    if (scan) E(resp, ns, "JobToken", j.Token);
                    break;
                case "SendDocumentRequest":
                case "AddDocumentRequest":
                    j = WsdJobOf(req, false, true);
                    j.Documents.Add(op == "SendDocumentRequest" ? Convert.FromBase64String(Text(req, "DocumentData") ?? "") : Fetch(Child(req, "DocumentUrl")));
                    j.State = Text(req, "LastDocument") == "true" ? "Completed" : "Processing";
                    Program.Log("  print job " + j.Id + " document " + j.Documents.Count + ": " + j.Documents.Last().Length + " bytes");
                    break;
                case "RetrieveImageRequest":
                    j = WsdJobOf(req, true, true);
                    if (Text(req, "JobToken") != j.Token) throw new DeviceFault("ClientErrorJobTokenNotFound", "Wrong job token for scan job " + j.Id);
                    E(resp, ns, "ScanData", Convert.ToBase64String(j.Documents[0]));
                    j.State = "Completed";
                    break;
                case "CancelJobRequest":
                    WsdJobOf(req, scan, true).State = "Aborted";
                    break;
                case "GetActiveJobsRequest":
                case "GetJobHistoryRequest":
                    XmlElement list = E(resp, ns, op == "GetActiveJobsRequest" ? "ActiveJobs" : "JobHistory");
                    foreach (var x in wsdJobs.Where(x => x.Scan == scan && x.Ended == (op == "GetJobHistoryRequest")))
                    {
                        XmlElement s = E(list, ns, "JobSummary");
                        E(s, ns, "JobId", x.Id);
                        if (scan) { E(s, ns, "JobState", x.State); E(s, ns, "JobName", x.Name); }
                        else { E(s, ns, "JobName", x.Name); E(s, ns, "JobOriginatingUserName", x.User); E(s, ns, "JobState", x.State); }
                    }
                    break;
                case "GetJobElementsRequest":
                    j = WsdJobOf(req, scan, false);
                    Elements(req, E(resp, ns, "JobElements"), (name, e) =>
                    {
                        if (name != "JobStatus") return false;
                        E(e, ns, "JobId", j.Id); E(e, ns, "JobState", j.State);
                        return true;
                    });
                    break;
                case "GetPrinterElementsRequest":
                case "GetScannerElementsRequest":
                    int active = wsdJobs.Count(x => x.Scan == scan && !x.Ended);
                    Elements(req, E(resp, ns, scan ? "ScannerElements" : "PrinterElements"), (name, e) =>
                    {
                        if (name == (scan ? "ScannerStatus" : "PrinterStatus"))
                        {
                            string p = scan ? "Scanner" : "Printer";
                            E(e, ns, p + "CurrentTime", XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc));
                            E(e, ns, p + "State", active > 0 ? "Processing" : "Idle");
                            E(e, ns, p + "PrimaryStateReason", "None");
                            E(E(e, ns, p + "StateReasons"), ns, p + "StateReason", "None");
                            if (!scan) E(e, ns, "QueuedJobCount", active);
                            return true;
                        }
                        if (name != (scan ? "ScannerDescription" : "PrinterDescription")) return false;
                        E(e, ns, scan ? "ScannerName" : "PrinterName", Name);
                        return true;
                    });
                    break;
                case "ValidateScanTicketRequest":
                    string format = Text(req, "Format") ?? "jfif";
                    E(E(resp, ns, "ValidationInfo"), ns, "ValidTicket", new[] { "jfif", "dib", "png", "tiff-single-uncompressed" }.Contains(format));
                    break;
                case "SetEventRateRequest":
                    break;
                case "GetInterfaceVersionRequest":
                    E(resp, ns, "Version", "1.0");
                    break;
                default:
                    throw new DeviceFault("InvalidArgumentException", "Unknown operation " + op);
            }
            return resp;
        }

        // ElementData for each requested QName: Valid, with its content, when fill knows the name.
        static void Elements(XmlElement req, XmlElement into, Func<string, XmlElement, bool> fill)
        {
            foreach (XmlElement n in req.GetElementsByTagName("*").Cast<XmlElement>().Where(x => x.LocalName == "Name").ToList())
            {
                string q = n.InnerText.Trim(), local = q.Substring(q.IndexOf(':') + 1), prefix = q.Contains(":") ? q.Substring(0, q.IndexOf(':')) : "";
                XmlElement e = E(into, into.NamespaceURI, "ElementData");
                e.SetAttribute("Name", (into.NamespaceURI == WPRT ? "wprt:" : "wscn:") + local);
                bool ok = n.GetNamespaceOfPrefix(prefix) == into.NamespaceURI && fill(local, E(e, into.NamespaceURI, local));
                if (!ok && e.LastChild != null) e.RemoveChild(e.LastChild);
                e.SetAttribute("Valid", ok ? "true" : "false");
            }
        }

        byte[] Fetch(XmlElement url)
        {
            Uri u;
            if (url == null || !Uri.TryCreate(url.InnerText.Trim(), UriKind.Absolute, out u)) throw new DeviceFault("ClientErrorInvalidDocumentUrl", "No document URL");
            if (!u.IsLoopback) throw new DeviceFault("ClientErrorInvalidDocumentUrl", "The stand-in device fetches from loopback only: " + u);
            try { return new WebClient().DownloadData(u); }
            catch (WebException e) { throw new DeviceFault("ClientErrorInvalidDocumentUrl", "Cannot fetch " + u + ": " + e.Message); }
        }

        // Subscribe, Renew, GetStatus, Unsubscribe; the subscription is named by the wse:Identifier header, or else by its
        // manager address (each subscription has its own, ending in its identifier).
        XmlElement Eventing(XmlDocument d, XmlElement req, string id, string path)
        {
            if (req.LocalName != "Subscribe")
            {
                DateTime exp;
                if (id == null) id = path.Substring(path.LastIndexOf('/') + 1);
                if (!wsdSubscriptions.TryGetValue(id, out exp) || exp < DateTime.UtcNow)
                    throw new DeviceFault("InvalidMessage", "No such subscription: " + id);
            }
            switch (req.LocalName)
            {
                case "Subscribe":
                    XmlElement resp = E(d, WSE, "SubscribeResponse"), mgr = E(resp, WSE, "SubscriptionManager");
                    id = "urn:uuid:" + Guid.NewGuid();
                    E(mgr, WSA, "Address", "http://127.0.0.1:" + wsdPort + path.TrimEnd('/') + "/" + id);
                    E(E(mgr, WSA, "ReferenceParameters"), WSE, "Identifier", id);
                    E(resp, WSE, "Expires", XmlConvert.ToString(wsdSubscriptions[id] = Expiry(req), XmlDateTimeSerializationMode.Utc));
                    Program.Log("  subscription " + id + " to " + Text(req, "Address") + " until " + wsdSubscriptions[id].ToString("u"));
                    return resp;
                case "Renew":
                    resp = E(d, WSE, "RenewResponse");
                    E(resp, WSE, "Expires", XmlConvert.ToString(wsdSubscriptions[id] = Expiry(req), XmlDateTimeSerializationMode.Utc));
                    return resp;
                case "GetStatus":
                    resp = E(d, WSE, "GetStatusResponse");
                    E(resp, WSE, "Expires", XmlConvert.ToString(wsdSubscriptions[id], XmlDateTimeSerializationMode.Utc));
                    return resp;
                case "Unsubscribe":
                    wsdSubscriptions.Remove(id);
                    return null;
            }
            throw new DeviceFault("ActionNotSupported", "Unknown eventing request " + req.LocalName);
        }

        // An expiry is a duration or a dateTime with its zone; a dateTime without one names no instant.
        static DateTime Expiry(XmlElement req)
        {
            string s = Text(req, "Expires");
            if (s == null) return DateTime.UtcNow.AddHours(1);
            try
            {
                if (s.StartsWith("P")) return DateTime.UtcNow + XmlConvert.ToTimeSpan(s);
                DateTime t = XmlConvert.ToDateTime(s, XmlDateTimeSerializationMode.RoundtripKind);
                if (t.Kind == DateTimeKind.Unspecified) throw new FormatException("no time zone");
                if (t.ToUniversalTime() <= DateTime.UtcNow) throw new FormatException("in the past");
                return t.ToUniversalTime();
            }
            catch (FormatException e) { throw new DeviceFault("InvalidExpirationTime", "Expires " + s + ": " + e.Message); }
        }

        // Notify<X>: the request (or response) told of comes back unchanged as FilteredRequest (FilteredResponse).
        static XmlElement Interdict(XmlDocument d, XmlElement req)
        {
            XmlElement resp = E(d, req.NamespaceURI, req.LocalName + "Result");
            foreach (XmlElement c in req.ChildNodes.OfType<XmlElement>())
            {
                string name = c.LocalName == "IncomingRequest" ? "FilteredRequest" : c.LocalName == "OutgoingResponse" ? "FilteredResponse" : null;
                if (name == null) continue;
                XmlElement f = E(resp, c.NamespaceURI, name);
                foreach (XmlNode n in c.ChildNodes) f.AppendChild(d.ImportNode(n, true));
            }
            Program.Log("  interdicted " + req.LocalName);
            return resp;
        }
    }
}
