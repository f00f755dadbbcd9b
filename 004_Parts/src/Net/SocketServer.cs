/*
 * Runs a TCP listener on its own thread and hands each accepted socket to a caller-supplied
 * handler on a thread-pool thread. The constructor binds the socket and Start launches Serve. Stop
 * closes the socket so the blocking Accept throws and Serve returns, and aborts the thread if it
 * has not ended within two seconds. Start after Stop binds a fresh socket to the same endpoint.
 * SimpleHttpRequest parses a request line, headers and optional body from a socket, and
 * SimpleHttpResponse writes back a buffered 200 reply with a computed Content-Length.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.IO;

using System.Collections.Generic;

using System.Threading;

using Parts.Log;

namespace Parts.Net {
public class SocketServer {
  IPAddress ip;
  public IPAddress Ip { get { return ip; } set { ip=value; } }
  int port;
  /// <summary>
  /// The getter reads the port the socket is actually bound to, so a server built with port 0
  /// reports the port the OS chose. The setter changes only the field used in log text; the bound
  /// endpoint stays as the constructor built it.
  /// </summary>
  public int Port { get { IPEndPoint ipe = (IPEndPoint)serverSocket.LocalEndPoint; if(ipe!=null) return ipe.Port; else return -1; } set{port=value;} }
  Logger logger = new Logger();
  public Logger Logger { get { return logger; } set { logger = value; } }
  Socket serverSocket;
  IPEndPoint localEndPoint;
  Thread serverThread;
  HandleConnectionFn handler = null;
  /// <summary>
  /// Lets Serve tell an Accept failure caused by Stop from a real error, and tells Start that the
  /// old socket was closed and must be recreated.
  /// </summary>
  bool stopRequested = false;

  // Serves on the given IP and port; accepted connections go to the handler.
  public SocketServer(IPAddress ip,int port, HandleConnectionFn handler){
    this.port = port;
    this.ip = ip;
    this.handler = handler;
    logger = new Logger();
    localEndPoint = new IPEndPoint(ip,port);
    serverSocket = new Socket(localEndPoint.AddressFamily,SocketType.Stream, ProtocolType.Tcp);
    serverSocket.Bind(localEndPoint);
  }

  // Serves on any port on any IP.
  public SocketServer(HandleConnectionFn handler) : this(IPAddress.Any, 0, handler) {  }

  /// <summary>
  /// Stops the server, shutting down its serving thread.
  /// </summary>
  public void Stop(){
    stopRequested = true;      // Gently request & wait for the thread to end
    if(serverSocket != null) serverSocket.Close();
    bool joined = serverThread.Join(2000);
    // If the gentle request gets ignored, kill the thread with abort.
    if(!joined)
      serverThread.Abort();
  }

  /// <summary>
  /// Opens a server thread, that thread starts a listener and begins accepting connections on its port.
  /// </summary>
  public void Start(){
    // Stop closed the previous socket, and so does Serve's finally, so a restart needs a new
    // socket bound to the same endpoint.
    if(stopRequested){
      serverSocket = new Socket(localEndPoint.AddressFamily,SocketType.Stream, ProtocolType.Tcp);
      serverSocket.Bind(localEndPoint);
      stopRequested = false;
    }
    serverThread = new Thread(new ParameterizedThreadStart(Serve));
    serverThread.Name = "Parts.Net.SocketServer Thread";
    serverThread.Start(null);
  }

  /// <summary>
  /// Server procedure which blocks until serverSocket is closed. Starts a thread to service each accepted connection
  /// </summary>
  /// <param name="o"></param>
	public void Serve(object o) {
    try {
      try {
        // Int32.MaxValue asks for the largest pending-connection backlog the platform allows.
        serverSocket.Listen(Int32.MaxValue);
        // The port field holds the constructor value, so this logs 0 for the handler-only
        // constructor rather than the bound port.
        logger.LogInfo(Verbosity.Talkative, "Server on port "+port+" started.");
        Socket clientSocket = null;


        // Accept and handle connections 
        while(true){
          try{
            clientSocket = serverSocket.Accept();
          }catch (SocketException se){
            // Closing the socket in Stop makes the blocked Accept throw. Any other accept error is
            // logged and the loop keeps accepting.
            if (stopRequested){
              logger.LogInfo(Verbosity.Verbose, "Socket server on "+port+" is stopping");
              return;
            }
            logger.LogError(se,"Socket server on "+port+" could not accept connection");
            continue;
          }
          
	        logger.LogInfo(Verbosity.Talkative, "Socket Server on port "+port+" Accepted connection from: {0}", new string[]{ clientSocket.RemoteEndPoint.ToString()});
          // Each connection runs on a pool thread so a slow handler does not hold up the next
          // Accept.
          ThreadPool.QueueUserWorkItem(new WaitCallback(HandleRequest), clientSocket);
        }
      }catch (ObjectDisposedException ode){
        logger.LogError(ode,"Socket has been disposed");
        return;
      }catch (SocketException se){
        logger.LogError(se,"Failed to start socket server on port "+port);
      }
    } finally {
      // Clean up when the socket is closed.
      if(serverSocket!=null) serverSocket.Close();
    }
	}

  /// <summary>
  /// On success the handler keeps the socket, and closing it is left to the handler. The socket is
  /// closed here only when the handler throws something other than a SocketException.
  /// </summary>
  private void HandleRequest(object clientSocket){
    try{
      if(handler != null)
        handler((Socket)clientSocket);

    }catch (SocketException se){
      logger.LogError(se,"Socket Server on port "+port+" socket error ");
    }catch (Exception e){
      logger.LogError(e,"Socket Server on port "+port+" handler error ");
      try{ ((Socket)clientSocket).Close(); }catch (Exception){ }
    }
  }

  private void HandleHttpRequest(Socket clientSocket){
    StreamWriter sw = null;
    try{
      // The constructor blocks while it reads the request line and headers, and for POST it also
      // reads the body.
      SimpleHttpRequest req = new SimpleHttpRequest(clientSocket);
      logger.LogInfo(Verbosity.Verbose,"Server received message: {0}", new string[]{req.ToString()});


      SimpleHttpResponse resp = new SimpleHttpResponse(clientSocket);
      resp.Write("<html><body>Thanks.</body></html>");
      logger.LogInfo(Verbosity.Verbose,"Server sent message: {0}", new string[]{resp.ToString()});

      resp.Close();
      clientSocket.Close();
    }catch (SocketException se){
      logger.LogError(se,"Message exchange failed");
    }
    finally{
      if(sw!=null) sw.Close();
    }

  }

  public string URI {
    get {
      return "raw://"+ IP.GetIPAddr()+":"+Port;
    }
  }

}  

  /// <summary>
  /// Buffers the body in memory so its byte length is known before the headers go out.
  /// </summary>
  class SimpleHttpResponse {
    Socket s;
    System.IO.MemoryStream bodyBuf = new System.IO.MemoryStream();
    System.IO.StreamWriter bodyWriter;
    Dictionary<string, string> headers = new Dictionary<string, string>();

    public SimpleHttpResponse(Socket s){
      this.s = s;
      bodyWriter = new StreamWriter(bodyBuf);
    }

    public void Write(string msg){
      bodyWriter.Write(msg);
    }

    /// <summary>
    /// Writes the status line, then the headers, then a blank line, then the body. For example, the
    /// 33-character ASCII page written by HandleHttpRequest yields content-length 33.
    /// </summary>
    public void Close(){
      NetworkStream ns = new NetworkStream(s);
      StreamWriter sw = new StreamWriter(ns);

      string status = "HTTP/1.1 200 OK";
      sw.WriteLine(status);

      // Without this flush, characters still held by bodyWriter would be missing from bodyBuf, and
      // Length would undercount.
      bodyWriter.Flush();
      bodyBuf.Seek(0,SeekOrigin.Begin);
      // Always overwrites any content-length given through SetHeader.
      headers["content-length"]= ""+bodyBuf.Length;

      foreach(string key in headers.Keys){
        sw.Write(key);
        sw.Write(": ");
        sw.WriteLine(headers[key]);
      }
      sw.WriteLine();
      sw.Flush();
      
      try{
        bodyBuf.WriteTo(ns);
      }catch(Exception){
        // connection closed because of multiple requests    
      }
      ns.Close();
    }

    public void SetHeader(string name, string value){
      headers[name] = value;
    }
  }

  // The client (if there is one) should close the socket after
  // sending the last bytes.
  class SimpleHttpRequest {
    Socket s;

    /// <summary>
    /// With no parsable Content-Length header, the limit stays at Int32.MaxValue, so ReadBody reads
    /// until the peer closes its side.
    /// </summary>
    int ContentLength = Int32.MaxValue;
    StreamReader reader=null;
    Dictionary<string,string> headers = new Dictionary<string,string>();
    string method=null,
    path=null,
    httpversion=null;
    MemoryStream body = new MemoryStream();
    MemoryStream rawRequest = new MemoryStream();
    /// <summary>
    /// Records the request line, each header line and the body for ToString. The blank line after
    /// the headers is not recorded.
    /// </summary>
    StreamWriter rawWriter;

    public SimpleHttpRequest(Socket s){
      this.s = s;
      NetworkStream ns = new NetworkStream(s);
      reader = new StreamReader(ns);
      rawWriter = new StreamWriter(rawRequest);

      ReadOp();
      ReadHeaders();

      if(method == "POST")
        ReadBody();
    }

    public void Close(){
      if(reader != null) reader.Close();
    }

    // this is weird that there is not a good way to tell from a socket
    // if the client has finished writing its HTTP request
    void ReadBody(){
      int length=0;
      int c=0;
      char[] buf = new char[1024];
      StreamWriter sw = new StreamWriter(body);

      // Reads chunks of up to 1024 chars until the counted bytes reach ContentLength or Read
      // returns 0. For ASCII with Content-Length 2000, the count goes 1024 and then at most 2048,
      // and the loop stops.
      while(length < ContentLength && (c = reader.Read(buf,0,buf.Length)) >0){
        sw.Write(buf,0,c);
        rawWriter.Write(buf,0,c);
        length += reader.CurrentEncoding.GetByteCount(buf,0,c);
      }
      sw.Flush();
      body.Seek(0,SeekOrigin.Begin);
    }
    
    /// <summary>
    /// ReadBody rewound the stream, but this read leaves it at the end, so a second call returns an
    /// empty string.
    /// </summary>
    public string Body(){
      StreamReader sr = new StreamReader(body);
      return sr.ReadToEnd();
    }

    public override string ToString(){
      rawWriter.Flush();
      // Rewinding on every call lets ToString be called repeatedly.
      rawRequest.Seek(0,SeekOrigin.Begin);
      StreamReader sr = new StreamReader(rawRequest);
      return sr.ReadToEnd();
    }

    void ReadOp(){
      string op = reader.ReadLine();
      if(op == null) return;
      rawWriter.WriteLine(op);
      // Only a request line of exactly three space-separated parts, such as "POST /x HTTP/1.1",
      // sets method. Otherwise method stays null and no body is read.
      string[] parts = op.Split(' ');
      if(parts.Length == 3){
        method=parts[0];
        path=parts[1];
        httpversion=parts[2];
      }
    }

    void ReadHeaders(){
      string line;
      while( ( (line = reader.ReadLine()) != null) &&
              (line.Length>0) ){

        rawWriter.WriteLine(line);

        // A limit of 2 keeps later colons in the value, so "Host: a:8080" gives "host" and
        // "a:8080". A repeated name keeps its last value.
        string[] parts = line.Split(new char[]{':'}, 2);
        if(parts.Length == 2){
          string hdr = parts[0].Trim().ToLower();
          string val = parts[1].Trim();
          headers[hdr] = val;
          if(hdr == "content-length")
          {
            int cl;
            if(Int32.TryParse(val, out cl)) ContentLength = cl;
          }
        }
      }
    }

  }
}
