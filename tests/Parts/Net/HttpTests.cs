using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using NUnit.Framework;
using Parts.Log;
using Parts.Net;
using Parts.Net.Proxy;
using Parts.Text.MIME.Parser;

namespace Tests.Parts.Net
{
    [TestFixture]
    public class HttpTests
    {
        class Cfg : IHttpProxyConfig
        {
            public bool IgnoreUpstreamProxy { get { return false; } }
            public bool ExpireResponses { get { return false; } }
            public int GetTimeoutMS() { return 5000; }
        }

        // WebProxy always bypasses loopback targets; this one does not.
        class LoopProxy : IWebProxy
        {
            Uri uri;
            public LoopProxy(string port) { uri = new Uri("http://127.0.0.1:" + port + "/"); }
            public Uri GetProxy(Uri destination) { return uri; }
            public bool IsBypassed(Uri host) { return false; }
            public ICredentials Credentials { get; set; }
        }

        Logger log = new Logger();
        BareMetalWebServer echo, proxyServer;
        HttpProxy proxy;
        List<string> records = new List<string>();
        IWebProxy savedProxy;

        [SetUp]
        public void Start()
        {
            records.Clear();
            savedProxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy();
            echo = new BareMetalWebServer(log, "0");
            echo.OnRequest = new HttpEchoServer(log).NewRequest;
            echo.Start();
            proxy = new HttpProxy(log, new Cfg());
            proxy.AddHandler(delegate(ProxyRecord r) { lock (records) records.Add(r.Id + " " + r.State + " " + r.Result); });
            proxyServer = new BareMetalWebServer(log, "0");
            proxyServer.OnRequest = proxy.HandleRequest;
            proxyServer.Start();
            proxy.Port = proxyServer.Port;
        }

        [TearDown]
        public void Stop()
        {
            proxyServer.Stop();
            echo.Stop();
            WebRequest.DefaultWebProxy = savedProxy;
        }

        HttpWebRequest Request(string url, bool viaProxy)
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Proxy = viaProxy ? (IWebProxy)new LoopProxy(proxyServer.Port) : new WebProxy();
            req.Timeout = 10000;
            return req;
        }

        static string Body(HttpWebRequest req, out int status)
        {
            try {
                using (HttpWebResponse rsp = (HttpWebResponse)req.GetResponse()) {
                    status = (int)rsp.StatusCode;
                    return new StreamReader(rsp.GetResponseStream()).ReadToEnd();
                }
            } catch (WebException e) {
                if (e.Response == null) throw;
                status = (int)((HttpWebResponse)e.Response).StatusCode;
                return "";
            }
        }

        [Test]
        public void EchoServerAnswersPost()
        {
            HttpWebRequest req = Request("http://127.0.0.1:" + echo.Port + "/echo?x=1", false);
            req.Method = "POST";
            byte[] data = Encoding.ASCII.GetBytes("hello world");
            using (Stream s = req.GetRequestStream()) s.Write(data, 0, data.Length);
            int status;
            string body = Body(req, out status);
            Assert.AreEqual(200, status);
            StringAssert.Contains("POST /echo?x=1", body);
            StringAssert.Contains("Received 11 bytes", body);
        }

        [Test] // fault: two servers in one process shared one wake-up
        public void EchoAnswersEveryRequestBesideAnotherServer()
        {
            for (int i = 0; i < 12; i++) {
                int status;
                StringAssert.Contains("GET /n" + i, Body(Request("http://127.0.0.1:" + echo.Port + "/n" + i, false), out status));
            }
        }

        [Test]
        public void ProxyForwardsAndRecordsEachStepOnce()
        {
            int status;
            string body = Body(Request("http://127.0.0.1:" + echo.Port + "/page", true), out status);
            Assert.AreEqual(200, status);
            StringAssert.Contains("GET /page", body);
            StringAssert.Contains("WELVEROHttpProxyID: outgoing request", body);
            lock (records) {
                Assert.AreEqual(1, records.FindAll(r => r.EndsWith("RequestReceived Processing")).Count, string.Join("|", records));
                StringAssert.EndsWith("ResponseSent Completed", records[records.Count - 1]);
            }
        }

        [Test] // through an HttpListener
        public void ProxyOnHttpListener()
        {
            int port = int.Parse(proxyServer.Port);
            proxyServer.Stop();
            HttpListener l = new HttpListener();
            l.Prefixes.Add("http://127.0.0.1:" + port + "/");
            l.Start();
            Thread t = new Thread(() => { HttpListenerContext c = l.GetContext(); proxy.RequestHandler(c.Request, c.Response); });
            t.Start();
            int status;
            string body = Body(Request("http://127.0.0.1:" + echo.Port + "/listener", true), out status);
            t.Join();
            l.Close();
            Assert.AreEqual(200, status);
            StringAssert.Contains("GET /listener", body);
            proxyServer = new BareMetalWebServer(log, "0");
            proxyServer.Start();
        }

        [Test] // CONNECT
        public void ConnectTunnelAnswers200AndClosesOnEof()
        {
            TcpListener target = new TcpListener(IPAddress.Loopback, 0);
            target.Start();
            int tport = ((IPEndPoint)target.LocalEndpoint).Port;
            Thread t = new Thread(() => {
                using (Socket s = target.AcceptSocket()) {
                    byte[] b = new byte[4];
                    int n = s.Receive(b);
                    s.Send(b, n, SocketFlags.None);
                    s.Shutdown(SocketShutdown.Both);
                }
            });
            t.Start();
            using (TcpClient c = new TcpClient("127.0.0.1", int.Parse(proxyServer.Port))) {
                NetworkStream ns = c.GetStream();
                ns.ReadTimeout = 5000;
                byte[] req = Encoding.ASCII.GetBytes("CONNECT 127.0.0.1:" + tport + " HTTP/1.1\r\nHost: 127.0.0.1:" + tport + "\r\n\r\n");
                ns.Write(req, 0, req.Length);
                string head = "";
                while (!head.EndsWith("\r\n\r\n")) head += (char)ns.ReadByte();
                StringAssert.StartsWith("HTTP/1.1 200 Connection established", head);
                ns.Write(Encoding.ASCII.GetBytes("ping"), 0, 4);
                byte[] back = new byte[4];
                int got = 0;
                while (got < 4) got += ns.Read(back, got, 4 - got);
                Assert.AreEqual("ping", Encoding.ASCII.GetString(back));
                Assert.AreEqual(0, ns.Read(back, 0, 4));
            }
            t.Join();
            target.Stop();
        }

        [Test] // fault: a chunked body carries the restricted Transfer-Encoding header
        public void ChunkedPostThroughProxy()
        {
            long recorded = -1;
            proxy.AddHandler(delegate(ProxyRecord r) { if (r.Request.Body != null) recorded = r.Request.Body.Length; });
            HttpWebRequest req = Request("http://127.0.0.1:" + echo.Port + "/chunks", true);
            req.Method = "POST";
            req.SendChunked = true;
            using (Stream s = req.GetRequestStream())
                for (int i = 0; i < 500; i++) s.Write(Encoding.ASCII.GetBytes("some very important data"), 0, 24);
            int status;
            string body = Body(req, out status);
            Assert.AreEqual(200, status);
            StringAssert.Contains("Received 12000 bytes", body);
            Assert.AreEqual(12000, recorded);
        }

        [Test] // fault: an upstream that refuses gives an HTTP status, not a WebExceptionStatus
        public void RefusedUpstreamGives503()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int closed = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            int status;
            Body(Request("http://127.0.0.1:" + closed + "/", true), out status);
            Assert.AreEqual(503, status);
        }

        [Test]
        public void SocketServerHandsOverConnections()
        {
            SocketServer srv = new SocketServer(IPAddress.Loopback, 0, delegate(Socket s) {
                s.Send(Encoding.ASCII.GetBytes("hi"));
                s.Close();
            });
            srv.Start();
            Thread.Sleep(300); // Start listens on its own thread
            try {
                using (TcpClient c = new TcpClient("127.0.0.1", srv.Port))
                    Assert.AreEqual("hi", new StreamReader(c.GetStream()).ReadToEnd());
            } finally {
                srv.Stop();
            }
        }

        [Test]
        public void MultipartFormPostIsParsedBack()
        {
            string file = Path.GetTempFileName();
            byte[] data = new byte[10000];
            for (int i = 0; i < data.Length; i++) data[i] = (byte)(i * 7);
            File.WriteAllBytes(file, data);
            Dictionary<string, object> got = new Dictionary<string, object>();
            BareMetalWebServer srv = new BareMetalWebServer(log, "0");
            srv.OnRequest = delegate(IHttpRequest req, IHttpResponse rsp) {
                foreach (MIMEPart part in new Document(req.InputStream, req.Headers))
                    got[part.Name] = part.IsFile ? (object)File.ReadAllBytes(part.StoreFileName) : part.Value;
                rsp.Close();
            };
            srv.Start();
            try {
                MultipartForm form = new MultipartForm();
                form.Params.Add(new ParamsStruct("title", "report"));
                form.Params.Add(new ParamsStruct("upload", file, null));
                using (HttpWebResponse rsp = form.PostFormData("http://127.0.0.1:" + srv.Port + "/up", false, 5000))
                    Assert.AreEqual(HttpStatusCode.OK, rsp.StatusCode);
                Assert.AreEqual("report", got["title"]);
                CollectionAssert.AreEqual(data, (byte[])got["upload"]);
            } finally {
                srv.Stop();
                File.Delete(file);
            }
        }

        [Test]
        public void ConnectSocketReachesListenerOnly()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            using (Socket s = SocketStuff.ConnectSocket("127.0.0.1", port))
                Assert.IsTrue(s.Connected);
            l.Stop();
            Assert.IsNull(SocketStuff.ConnectSocket("127.0.0.1", port));
        }
    }
}
