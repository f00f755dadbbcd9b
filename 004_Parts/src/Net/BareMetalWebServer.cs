/*
 * Accepts TCP connections on a port and hands each one either to a connection callback or to a
 * dedicated thread that reads HTTP requests from it. Start binds and listens, then runs Run on its
 * own thread. Run posts one BeginAccept at a time and blocks on allDone until ConnectedCallback
 * signals it. ConnectedCallback wraps the accepted socket in an HttpConnection, and
 * DispatchConnection routes it. Stop sets stopRequested and closes the listener, which completes
 * the pending accept and lets Run leave its loop; a later Start builds a fresh socket.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Threading;

using Parts.Log;

namespace Parts.Net {
    public class BareMetalWebServer : IWebServer {
        /// <summary>
        /// Takes precedence over OnRequest: when set, the receiver owns the connection and no
        /// reading thread is started.
        /// </summary>
        public BareMetalNewConnection OnConnection;         // callback on new connection
        public NewHttpRequest OnRequest;                    // callback on new request

        private Logger log;
        private Socket listener;
        private string port;
        private Thread mainThread;
        private List<Thread> conThreads = new List<Thread>();

        /// <summary>
        /// Signalled by ConnectedCallback so Run can post the next accept, which keeps one accept
        /// outstanding at a time.
        /// </summary>
        private ManualResetEvent allDone = new ManualResetEvent(false);
        int backlog = 1000;
        bool stopRequested = false;

        /// <summary>
        /// Replaces any existing request handler rather than adding to it.
        /// </summary>
        public void AddHandler(NewHttpRequest newReq) {
            OnRequest = newReq;
        }
        public BareMetalWebServer(Logger log, string port) {
            this.log = log;
            this.port = port;
            listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.IP);
        }

        public string Port {
        	get {
				 return port;
			}
            set {
				port = value;
			}
        }

        public void Run()
        {
            // This loop listens forever, waiting for connections.
            while (true)
            {
                // Set the ManualResetEvent to its non-signaled state, so we wait on a new one
                allDone.Reset();
                // Stop closes the listener, so its pending accept completes and sets allDone; the
                // loop then wakes, resets and leaves here.
                if (stopRequested) break;

                // Start the asynchronous socket to listen for connections.
                listener.BeginAccept(new AsyncCallback(ConnectedCallback), listener);

                // Wait for some other thread to signal that a new connection arrived
                allDone.WaitOne();
            }
        }
        public void Start(string port) {
            this.port = port;
            Start();
        }
        public void Start() {
            lock (this) {
                // A closed socket cannot be bound again, so a restart after Stop needs a new one.
                if (stopRequested) {
                    listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.IP);
                    stopRequested = false;
                }
                // Port "0" lets the system choose a port; the chosen number is read back and
                // stored, e.g. "0" becomes "54321" if that port is assigned.
                listener.Bind(new IPEndPoint(IPAddress.Any, int.Parse(port)));
                int localPort = ((IPEndPoint)listener.LocalEndPoint).Port;
                // listen for new connections
                listener.Listen(backlog);
                log.LogInfo("BareMetalWebServer listening on port " + localPort + " (" + port + ")");
                port = localPort.ToString();

                // Throws if a main thread is still recorded; Stop clears it.
                if (mainThread != null)
                    throw new Exception("Stop the server first");
                mainThread = new Thread(new ThreadStart(Run));
                mainThread.Start();
            }
        }
        public void Stop() {
            lock (this) {
                log.LogInfo("Stopping BareMetalWebServer listening on port " + port);
                stopRequested = true;
                listener.Close();
                if (mainThread != null) {
                    // Waits up to two seconds for Run to exit before aborting it.
                    bool joined = mainThread.Join(2000);
                    if (!joined) {
                        log.LogError("Aborting main thread");
                        mainThread.Abort();
                    }
                    mainThread = null;
                }
            }
        }
        private void ConnectedCallback(IAsyncResult ar) {
            Socket workSocket = null;
            Socket listener = null;

            try {
                // Set first so that Run posts the next accept even if this accept fails below.
                allDone.Set();
                // After Stop the listener is closed, so EndAccept is skipped.
                if (stopRequested) return;

                listener = (Socket)ar.AsyncState;
                workSocket = listener.EndAccept(ar);

                HttpConnection conn = new HttpConnection(log, workSocket);
                DispatchConnection(conn);
            }
            catch (Exception e) {
                if (workSocket != null)
                    workSocket.Close();
                log.LogError(e, "Error accepting connection");
            }
        }
        /// <summary>
        /// With neither callback set, nothing is done with the connection.
        /// </summary>
        private void DispatchConnection(HttpConnection connection) {
            if (OnConnection != null)
                OnConnection(connection);
            else if (OnRequest != null) {
                // Each connection gets its own thread, tracked in conThreads until ReadRequests
                // ends.
                Thread th = new Thread(new ParameterizedThreadStart(ReadRequests));
                lock (conThreads) {
                    conThreads.Add(th);
                }
                th.Start(connection);
            }
        }
        public void ReadRequests(object connectionObj) {
            HttpConnection conn = connectionObj as HttpConnection;
            try {
                if (OnRequest == null)
                    return;
                BareMetalHttpRequest req = null;
                // Each pass handles one request on the same connection; a null from Read ends the
                // loop, and the connection is then closed.
                while ((req = conn.Read()) != null) {
                    OnRequest(req, req.Context.Rsp);
                }
                log.LogInfo(Verbosity.Garrulous, "Connection " + conn.ConnectionId + " has no more requests");
                conn.Close();
            }
            catch (Exception e) {
                // A socket that is already disconnected is treated as a normal end and is not
                // logged.
                if (!conn.Connected) {
                    conn.Close();
                    return;
                }
                log.LogError(e, "Cannot read requests from connection");
                conn.Close();
            }
            finally {
                lock (conThreads) {
                    conThreads.Remove(Thread.CurrentThread);
                }
            }
        }
    }
}
