// Stand-in device: the per-operation rules where the generic store is not enough (values the device holds,
// keyed collections with checksums, its file store, scan and print jobs, its session) and its certificates.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace StandInDevice
{
    public partial class Soap
    {
        byte[] heldCertificate, caCertificate;
        readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
        public string Name = "standin-device";

        public byte[] CaCertificate { set { caCertificate = value; } }

        static readonly Dictionary<string, string> Defaults = new Dictionary<string, string>
        {
            { "GetSSLStatus", "<ReturnedData>true</ReturnedData>" },
            { "GetFIPSMode", "<ReturnedData>false</ReturnedData>" },
            { "GetFIPSCapability", "<ReturnedData>true</ReturnedData>" },
            { "GetDefaultPathway", "<Pathway><Name>Services</Name></Pathway>" },
        };

        static readonly string[][] Pathways =
        {
            new[] { "Services", "Copy", "Email", "Scan", "Fax" },
            new[] { "JobStatus", "ActiveJobs", "CompletedJobs" },
            new[] { "MachineStatus", "DeviceInformation", "Supplies" },
        };

        Dictionary<string, Action<Call>> rules;
        Dictionary<string, Action<Call>> Rules
        {
            get
            {
                return rules ?? (rules = new Dictionary<string, Action<Call>>
                {
                    // XConfig-Security
                    { "GetAuditLog", c => { lock (audit) c.Add("Bytes", Convert.ToBase64String(Encoding.UTF8.GetBytes(audit.ToString()))); } },
                    { "GetServerCertificate", c => c.Add("Bytes", Convert.ToBase64String(heldCertificate)) },
                    { "GetDeviceCACertificate", c => c.Add("Bytes", Convert.ToBase64String(caCertificate ?? heldCertificate)) },
                    { "CreateSelfSignedCertificate", c =>
                        {
                            heldCertificate = OpenSsl(Subject(c) + " -x509 -days " + (Num(c.ArgLike("Day")) ?? Num(c.ArgLike("Valid")) ?? "365") + " -outform DER");
                            Generic(c);
                            c.Add("Bytes", Convert.ToBase64String(heldCertificate));
                        } },
                    { "CreateCSR", c =>
                        {
                            Generic(c);
                            Entries(c).Last().Add((XmlElement)storeDoc.ImportNode(c.Add("CSR", Encoding.ASCII.GetString(OpenSsl(Subject(c)))), true));
                        } },
                    // accessconfig
                    { "GetAccessConfigInfo", c => { foreach (var e in Entries(c)) Answer(c, e, c.Add("element")); } },
                    // XConfig-UI
                    { "EnumeratePathwayList", c => { foreach (var p in Pathways) c.Add("Name", p[0], c.Add("Pathway")); } },
                    { "EnumerateApplicationList", c =>
                        {
                            string pw = c.Arg("Name") ?? "Services";
                            var apps = (Pathways.FirstOrDefault(p => p[0] == pw) ?? new[] { pw }).Skip(1).Select(a => new[] { a, "device" });
                            if (pw == "Services") apps = apps.Concat(registrations.Values.Select(r => new[] { Leaf(r, "Name"), Leaf(r, "VendorName") }));
                            foreach (var a in apps) { XmlElement e = c.Add("Application"); c.Add("Name", a[0], e); c.Add("Vendor", a[1], e); }
                        } },
                    // cuisession
                    { "GetSessionInformation", c => c.Add("Information", SessionXml()) },
                    { "SetSessionParameters", c =>
                        {
                            var d = new XmlDocument();
                            try { d.LoadXml(c.Arg("SessionInfoSchema_SetSessionParametersPayload") ?? ""); }
                            catch (XmlException e) { throw new DeviceFault("InvalidArgumentException", "Unreadable session parameters: " + e.Message); }
                            var acc = d.GetElementsByTagName("accounting").Cast<XmlElement>().FirstOrDefault();
                            if (acc != null) sessionAccounting = acc.InnerXml;
                            Generic(c);
                        } },
                    // device_configuration
                    { "GetDeviceInformation", c => c.Add("Information", DeviceInformationXml()) },
                    { "GetDeviceCapabilities", c => c.Add("JobModelCapabilities_DeviceJobProcessingCapabilities",
                        "<DeviceJobProcessingCapabilities xmlns=\"http://schemas.obrefen.com/office/cui/jobmodel/1\"><Scan>true</Scan><Print>true</Print>" +
                        "<Copy>true</Copy><Fax>false</Fax><Email>true</Email><MaxResolution>600</MaxResolution></DeviceJobProcessingCapabilities>") },
                    // cuiregistration and template_management
                    { "ListRegistrations", c => { foreach (var r in registrations) { XmlElement e = c.Add("element"); c.Add("name", r.Key, e); c.Add("checksum", Sum(r.Value).ToString(), e); c.Add("entry", null, e).InnerXml = r.Value.InnerXml; } } },
                    { "GetRegistration", c => { XmlElement r = Registration(c, c.Arg("name")); c.Add("entry").InnerXml = r.InnerXml; c.Add("checksum", Sum(r).ToString()); } },
                    { "PutRegistration", c => PutRegistration(c, false) },
                    { "UpdateRegistration", c => PutRegistration(c, true) },
                    { "DeleteRegistration", c => { XmlElement r = Registration(c, c.Arg("name")); CheckSum(Sum(r), c.Arg("checksum")); registrations.Remove(c.Arg("name")); } },
                    { "PutWeblet", c => { lock (files) files["/weblets/" + (files.Keys.Count(k => k.StartsWith("/weblets/")) + 1)] = Convert.FromBase64String(c.Arg("WebletFile") ?? ""); } },
                    { "ListTemplates", c => { foreach (var t in templates) { XmlElement e = c.Add("TemplateEntry"); c.Add("templateName", t.Key, e); c.Add("templateChecksum", Sum(t.Value).ToString(), e); } } },
                    { "GetTemplate", c => TemplateAnswer(c, c.Arg("templateName"), Template(c.Arg("templateName"))) },
                    { "PutTemplate", c =>
                        {
                            if (templates.ContainsKey(c.Arg("templateName") ?? "")) throw new DeviceFault("InvalidArgumentException", "Template " + c.Arg("templateName") + " exists");
                            c.Add("TemplateChecksum", Sum(templates[c.Arg("templateName") ?? ""] = c.Arg("templateContent") ?? "").ToString());
                        } },
                    { "ReplaceTemplate", c => ChangeTemplate(c, templates, c.Arg("templateName"), c.Arg("templateContent")) },
                    { "DeleteTemplate", c => ChangeTemplate(c, templates, c.Arg("templateName"), null) },
                    { "GetDefaultTemplate", c => TemplateAnswer(c, c.Arg("serviceName"), DefaultTemplate(c.Arg("serviceName"))) },
                    { "ReplaceDefaultTemplate", c => { DefaultTemplate(c.Arg("serviceName")); ChangeTemplate(c, defaultTemplates, c.Arg("serviceName"), c.Arg("templateContent")); } },
                    { "RestoreDefaultTemplate", c => { DefaultTemplate(c.Arg("serviceName")); ChangeTemplate(c, defaultTemplates, c.Arg("serviceName"), FactoryTemplate(c.Arg("serviceName"))); } },
                    // MassStorage
                    { "GetPeripheralsInfo", c => { XmlElement p = c.Add("PeripheralInfo"); c.Add("DeviceNumber", "1", p); c.Add("DeviceName", "USB1", p); c.Add("NumberOfPartitions", "1", p); c.Add("Locked", (lockKey != null).ToString().ToLower(), p); } },
                    { "GetPartitionsInfo", c => { Disk(c, false); XmlElement p = c.Add("PartitionInfo"); c.Add("PartitionNumber", "1", p); c.Add("FileSystem", "FAT32", p);
                        c.Add("TotalSize", DiskSize.ToString(), p); c.Add("FreeSpace", (DiskSize - disk.Where(f => f.Value != null).Sum(f => (long)f.Value.Length)).ToString(), p); } },
                    { "GetDirectoryListing", c =>
                        {
                            string dir = Disk(c, false, true);
                            foreach (var f in disk.Where(f => f.Key != dir && Parent(f.Key) == dir))
                            {
                                XmlElement e = c.Add("DirectoryEntry");
                                c.Add("Name", f.Key.Substring(f.Key.LastIndexOf('/') + 1), e); c.Add("IsDirectory", (f.Value == null).ToString().ToLower(), e); c.Add("Size", (f.Value == null ? 0 : f.Value.Length).ToString(), e);
                            }
                        } },
                    { "CreateDirectory", c => { string p = Norm(Disk(c, true, true) + "/" + c.Arg("DirectoryName")); if (disk.ContainsKey(p)) throw new DeviceFault("DirectoryExists", p); disk[p] = null; } },
                    { "DeleteDirectory", c =>
                        {
                            string p = Norm(Disk(c, true, true) + "/" + c.Arg("DirectoryName"));
                            if (!disk.ContainsKey(p) || disk[p] != null) throw new DeviceFault("DirectoryNotExists", p);
                            if (disk.Keys.Any(k => k.StartsWith(p + "/")) && c.Arg("ForceDelete") != "true") throw new DeviceFault("DirectoryNotEmpty", p);
                            foreach (string k in disk.Keys.Where(k => k == p || k.StartsWith(p + "/")).ToList()) disk.Remove(k);
                        } },
                    { "PutFile", c =>
                        {
                            string p = Norm(Disk(c, true, true) + "/" + c.Arg("FileName"));
                            if (disk.ContainsKey(p) && c.Arg("Overwrite") != "true") throw new DeviceFault("FileExists", p);
                            disk[p] = Convert.FromBase64String(c.Arg("Bytes") ?? "");
                        } },
                    { "GetFile", c => c.Add("Bytes", Convert.ToBase64String(disk[File(c, false)])) },
                    { "DeleteFile", c => disk.Remove(File(c, true)) },
                    { "Lock", c => { Disk(c, false); if (lockKey != null) throw new DeviceFault("DeviceAlreadyLocked", "Device 1 is locked"); c.Add("Key", lockKey = Guid.NewGuid().ToString("N")); } },
                    { "UnLock", c => { Disk(c, false); if (lockKey == null) throw new DeviceFault("DeviceNotLocked", "Device 1 is not locked"); Disk(c, true); lockKey = null; } },
                });
            }
        }

        Action<Call> JobRule(string op)
        {
            if (op.StartsWith("InitiateScan")) return c =>
                {
                    int id = scans.Count + 1;
                    scans.Add(Bitmap(id, c.Req.InnerText));
                    lock (files) files["/scans/" + id + ".bmp"] = scans.Last();
                    c.Add("JobId", id.ToString());
                    Program.Log("  scan job " + id + " made a " + scans.Last().Length + "-byte image");
                };
            if (op.StartsWith("GetImageFile")) return c =>
                {
                    var ids = Children(c.Req).Select(e => Num(e.InnerText)).Where(n => n != null).Select(int.Parse).ToList();
                    int id = ids.FirstOrDefault(i => i >= 1 && i <= scans.Count);
                    if (scans.Count == 0 || id == 0 && ids.Count > 0) throw new DeviceFault("InvalidArgumentException", "No such scan job");
                    c.Add("Bytes", Convert.ToBase64String(scans[(id == 0 ? scans.Count : id) - 1]));
                };
            if (op.StartsWith("InitiatePrintJob")) return c =>
                {
                    string url = c.Req.GetElementsByTagName("*").Cast<XmlElement>().Select(e => e.InnerText.Trim()).FirstOrDefault(t => t.StartsWith("http://") || t.StartsWith("https://"));
                    Uri u;
                    if (url == null || !Uri.TryCreate(url, UriKind.Absolute, out u)) throw new DeviceFault("InvalidArgumentException", "No document URL");
                    if (!u.IsLoopback) throw new DeviceFault("InvalidArgumentException", "The stand-in device fetches from loopback only: " + url);
                    byte[] doc;
                    try { doc = new WebClient().DownloadData(u); }
                    catch (WebException e) { throw new DeviceFault("InvalidArgumentException", "Cannot fetch " + url + ": " + e.Message); }
                    prints.Add(doc);
                    c.Add("JobId", prints.Count.ToString());
                    Program.Log("  print job " + prints.Count + ": " + doc.Length + " bytes from " + url);
                };
            return null;
        }

        // ---- cuisession and device_configuration: what the device holds
        string sessionAccounting = "";

        string SessionXml()
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><SessionInformation xmlns=\"http://schemas.obrefen.com/office/cui/sessioninformation/1\">" +
                "<qualifiedUsername><username>" + Esc(admin) + "</username><password></password><smb><domain>LOCAL</domain></smb><kerberos><realm></realm></kerberos>" +
                "<nds><tree></tree><context></context></nds><ldap><server></server><searchRoot></searchRoot><useSSL>false</useSSL></ldap></qualifiedUsername>" +
                "<accounting>" + sessionAccounting + "</accounting><email><from>" + Esc(admin) + "@localhost</from><defaultTo></defaultTo><displayName>" + Esc(admin) + "</displayName></email>" +
                "<authorization>" + string.Concat(new[] { "pathway|Services", "feature|Scan", "role|User", "service|Copy" }.Select(a =>
                    "<" + a.Split('|')[0] + "s><authorized><" + a.Split('|')[0] + ">" + a.Split('|')[1] + "</" + a.Split('|')[0] + "></authorized><unauthorized/></" + a.Split('|')[0] + "s>")) +
                "</authorization></SessionInformation>";
        }

        string DeviceInformationXml()
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><DeviceInformation xmlns=\"http://schemas.obrefen.com/office/cui/deviceinformation/1\">" +
                "<schemaVersion><MajorVersion>1</MajorVersion><MinorVersion>0</MinorVersion><Revision>0</Revision></schemaVersion>" +
                "<device><name>" + Esc(Name) + "</name><serialNumber>SN" + Math.Abs(Name.GetHashCode() % 1000000) + "</serialNumber><ipv4Address>127.0.0.1</ipv4Address><hostName>localhost</hostName></device>" +
                "<display><width>800</width><height>480</height></display><version><systemVersion>1.0.0</systemVersion></version></DeviceInformation>";
        }

        // ---- cuiregistration: registrations by name, each with a checksum of its content
        readonly Dictionary<string, XmlElement> registrations = new Dictionary<string, XmlElement>();

        static int Sum(XmlElement e) { return Sum(e.OuterXml); }

        static int Sum(string s)
        {
            using (var md5 = MD5.Create()) return BitConverter.ToInt32(md5.ComputeHash(Encoding.UTF8.GetBytes(s)), 0) & 0x7fffffff;
        }

        static void CheckSum(int current, string given)
        {
            if (given == null || given.Trim() != current.ToString())
                throw new DeviceFault("InvalidChecksumException", "Checksum " + given + " does not match", "<Checksum xmlns=\"\">" + current + "</Checksum>");
        }

        static string Leaf(XmlElement e, string name)
        {
            var x = e.ChildNodes.OfType<XmlElement>().FirstOrDefault(n => n.LocalName == name);
            return x == null ? "" : x.InnerText;
        }

        XmlElement Registration(Call c, string name)
        {
            XmlElement r;
            if (name == null || !registrations.TryGetValue(name, out r)) throw new DeviceFault("RegistrationNotFoundException", "Registration " + name + " not found");
            return r;
        }

        void PutRegistration(Call c, bool update)
        {
            var entry = c.Req.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "entry");
            if (entry == null) throw new DeviceFault("InvalidArgumentException", "No registration entry");
            string name = Leaf(entry, "Name");
            if (update) CheckSum(Sum(Registration(c, name)), c.Arg("checksum"));
            else if (registrations.ContainsKey(name)) throw new DeviceFault("RegistrationExistsException", "Registration " + name + " exists");
            XmlElement kept = (XmlElement)storeDoc.ImportNode(entry, true);
            registrations[name] = kept;
            c.Add("Checksum", Sum(kept).ToString());
        }

        // ---- template_management: templates by name and per-service defaults, each with a checksum
        readonly Dictionary<string, string> templates = new Dictionary<string, string>(), defaultTemplates = new Dictionary<string, string>();

        string Template(string name)
        {
            string t;
            if (name == null || !templates.TryGetValue(name, out t)) throw new DeviceFault("InvalidArgumentException", "Template " + name + " not found");
            return t;
        }

        static string FactoryTemplate(string service)
        {
            return "[service " + service + "]\nresolution=300\nformat=PDF\ncolor=auto\n";
        }

        string DefaultTemplate(string service)
        {
            if (string.IsNullOrEmpty(service)) service = "Scan";
            string t;
            if (!defaultTemplates.TryGetValue(service, out t)) defaultTemplates[service] = t = FactoryTemplate(service);
            return t;
        }

        void TemplateAnswer(Call c, string name, string content)
        {
            c.Add("templateName", name ?? "Scan"); c.Add("templateContent", content); c.Add("templateChecksum", Sum(content).ToString());
        }

        void ChangeTemplate(Call c, Dictionary<string, string> set, string name, string content)
        {
            if (c.Arg("password") != null && c.Arg("password") != password) throw new DeviceFault("FailedAuthentication", "Wrong password");
            if (string.IsNullOrEmpty(name) && set == defaultTemplates) name = "Scan";
            string t;
            if (name == null || !set.TryGetValue(name, out t)) throw new DeviceFault("InvalidArgumentException", "Template " + name + " not found");
            CheckSum(Sum(t), c.Arg("priorChecksum"));
            if (content == null) set.Remove(name);
            else c.Add("TemplateChecksum", Sum(set[name] = content).ToString());
        }

        // ---- MassStorage: one peripheral (1) with one partition (1); paths map to bytes, directories to null
        const long DiskSize = 64L << 20;
        readonly Dictionary<string, byte[]> disk = new Dictionary<string, byte[]> { { "", null } };
        string lockKey;

        static string Parent(string p) { return p.Contains("/") ? p.Substring(0, p.LastIndexOf('/')) : ""; }

        static string Norm(string p) { return string.Join("/", (p ?? "").Replace('\\', '/').Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries)); }

        // Checks device, partition and key; returns the directory the request names.
        string Disk(Call c, bool needKey, bool dir = false)
        {
            if (c.Arg("DeviceNumber") != null && c.Arg("DeviceNumber") != "1") throw new DeviceFault("InvalidDeviceNumber", "No device " + c.Arg("DeviceNumber"));
            if (dir && c.Arg("PartitionNumber") != null && c.Arg("PartitionNumber") != "1") throw new DeviceFault("InvalidPartitionNumber", "No partition " + c.Arg("PartitionNumber"));
            if (needKey && lockKey != null && c.Arg("Key") != lockKey) throw new DeviceFault("InvalidKey", "The device is locked with another key");
            string d = Norm(c.Arg("DirectoryPath"));
            if (dir && (!disk.ContainsKey(d) || disk[d] != null)) throw new DeviceFault("DirectoryNotExists", "/" + d);
            return d;
        }

        string File(Call c, bool needKey)
        {
            string p = Disk(c, needKey, true);
            p = Norm(p + "/" + c.Arg("FileName"));
            if (!disk.ContainsKey(p) || disk[p] == null) throw new DeviceFault("FileNotExists", "/" + p);
            return p;
        }

        // ---- scan and print jobs
        readonly List<byte[]> scans = new List<byte[]>(), prints = new List<byte[]>();

        // A small 24-bit BMP "scan" whose pattern follows the job number and what the request asked for.
        static byte[] Bitmap(int job, string seed)
        {
            int w = 64, h = 32, row = w * 3, size = 54 + row * h;
            var b = new byte[size];
            Action<int, int> put = (o, v) => BitConverter.GetBytes(v).CopyTo(b, o);
            b[0] = (byte)'B'; b[1] = (byte)'M'; put(2, size); put(10, 54); put(14, 40); put(18, w); put(22, h);
            b[26] = 1; b[28] = 24; put(34, row * h);
            int s = Sum(seed + job);
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    byte v = (byte)(((x * job + y * (s & 7)) & 16) != 0 ? 30 : 230);
                    b[54 + y * row + x * 3] = b[55 + y * row + x * 3] = b[56 + y * row + x * 3] = v;
                }
            return b;
        }

        // ---- certificates
        static string Num(string s) { int n; return s != null && int.TryParse(s.Trim(), out n) ? n.ToString() : null; }

        static string Subject(Call c)
        {
            string cn = c.ArgLike("CommonName") ?? c.ArgLike("Name") ?? "localhost";
            return "-subj \"/CN=" + cn.Replace("\"", "").Replace("/", "") + "\"";
        }

        // A new key and a certificate (or request) for it, made by openssl as the device would.
        static byte[] OpenSsl(string args)
        {
            string key = Path.GetTempFileName();
            try
            {
                var p = Process.Start(new ProcessStartInfo("openssl", "req -new -newkey rsa:2048 -nodes -keyout " + key + " " + args)
                    { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                var ms = new MemoryStream();
                p.StandardOutput.BaseStream.CopyTo(ms);
                p.WaitForExit();
                if (p.ExitCode != 0) throw new DeviceFault("InvalidArgumentException", p.StandardError.ReadToEnd());
                return ms.ToArray();
            }
            finally { System.IO.File.Delete(key); }
        }
    }
}
