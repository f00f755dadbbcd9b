/*
 * Checks end to end that a chunked POST survives the proxy. It starts a BareMetalWebServer on port
 * 9696 that hands each request to an HttpEchoServer, then sends the request through the proxy
 * expected at localhost:8888.
 */
using System;
using System.Text;
using System.Net;
using System.IO;

using Parts.Log;
using Parts.Net.Proxy;

namespace Parts.Net.Proxy
{
    public class Diagnostics
    {
		/// <summary>
		/// Starts a test echo server, posts a chunked request body to it through the local proxy
		/// and checks that an OK response comes back.
		/// </summary>
		public static bool ChunkingTest()
		{
			string host = "localhost";
			int port = 9696;
			string proxyhost = "localhost";
			int proxyport = 8888;

			Logger log = new Logger();
			HttpEchoServer echoServ = new HttpEchoServer(log);
			BareMetalWebServer httpServ = new BareMetalWebServer(log, port.ToString());
			httpServ.OnRequest = echoServ.NewRequest;
			httpServ.Start();

			try
			{
				string targetUrl = (new UriBuilder("http", host, port)).Uri.ToString();
				HttpWebRequest httpReq = (HttpWebRequest)WebRequest.Create(targetUrl);
				httpReq.SendChunked = true;
				httpReq.Method = "POST";
				httpReq.Proxy = new WebProxy(proxyhost, proxyport);
				Stream reqBody = httpReq.GetRequestStream();
				byte[] bytes = Encoding.ASCII.GetBytes("some very important data");
				// 500 writes of the 24-byte ASCII string give a 12,000-byte body, sent in chunks
				// because SendChunked is set and no ContentLength is given.
				for (int i=0;i < 500; i++)
				{
					reqBody.Write(bytes, 0, bytes.Length);
				}
				// The request stream must be closed to end the chunked body before GetResponse is
				// called.
				reqBody.Close();
				using (HttpWebResponse rsp = (HttpWebResponse)httpReq.GetResponse())
				{
					return ( (rsp != null) && rsp.StatusCode == HttpStatusCode.OK );
				}
			}
			finally
			{
				// The echo server is stopped even when the request throws. Such exceptions reach
				// the caller instead of producing false.
				httpServ.Stop();
			}
		}
    }
}
