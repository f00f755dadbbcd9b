using System;
using System.Net.Sockets;
using System.Collections;
using System.Net;
using System.Threading;
using System.IO;
using Parts.Log;

namespace Parts.Print.LPD
{
	/// <summary>
	/// LPD is the Service class for hosting the server in NT Service
	/// </summary>
	public class LPD
	{
        /// <param name="tmpfname">Full path to new job</param>
        public delegate void JobRx(string remoteEndPoint, int length, string tmpfname);
        private JobRx be;
        /// <summary>
        /// LPD Server hostname
        /// </summary>
        public string hostname;
        /// <summary>
        /// LPD Server port
        /// </summary>
        public int port;
		private bool run;
		private bool logging;
		private bool allowRESTART;
		private bool allowLPQ;
		private bool allowLPRM;
		private bool allowNewQueue;
		private string errormsg;

        /// <summary>
        /// Print queue
        /// </summary>
		private string spooldir;
		private string logfile;
		private IPMatcher IPM;
		private int msec;

        /// <summary>
        /// New job received
        /// </summary>
        public event JobRx JobRxEvent
        {
            add
            {
                JobRx sp, sp2;
                do
                {
                    sp = be;
                    sp2 = (JobRx)Delegate.Combine(sp, value);
                } while (System.Threading.Interlocked.CompareExchange(ref be, sp2, sp) != sp);
            }
            remove
            {
                JobRx sp, sp2;
                do
                {
                    sp = be;
                    sp2 = (JobRx)Delegate.Remove(sp, value);
                } while (System.Threading.Interlocked.CompareExchange(ref be, sp2, sp) != sp);
            }
        }

        /// <summary>
        /// Do Allow new queue's to be created
        /// </summary>
        public bool AllowNewQueue
        {
            get
            {
                return allowNewQueue;
            }
            set
            {
                allowNewQueue = value;
            }
        }
        private Logger log = null;//for simple cross thrd messages
        public LPD(Logger log)
        {
            this.log = log;
            init();
		}		
		
		private void init()
		{			
			Config.init();
			port		= Config.port;
			logging		= Config.logging;
			spooldir	= Config.spooldir;
			msec		= Config.msec;
			logfile		= spooldir + Config.logfile;
			allowNewQueue = Config.allowNewQueue;
			allowRESTART		= Config.allowRestart;
			allowLPQ	= Config.allowLPQ;
			allowLPRM	= Config.allowLPRM;
			Directory.CreateDirectory(spooldir);			
			WriteLog(Config.ToString());
			IPM = new IPMatcher();

			String[] ss = Config.hostsAllowed.Split(new Char[] {','});
			for (int i=0; i<ss.Length; i++) {
				IPM.Add(ss[i].Trim());
			}
		}

        /// <summary>
        /// Start the LPD printing service.
        /// </summary>
		public void Start()
		{
			if (!run)
			{
				run = true;
				Thread t = new Thread(new ThreadStart(StartListen));
				t.Start();		
			}
		}

        /// <summary>
        /// Stop the LPD printing service.
        /// </summary>
		public void Stop()
		{
			run = false;
			Thread.Sleep(3000);
		}
        /// <summary>
        /// Pause the LPD printing service.
        /// </summary>
        public void Pause()
        {
            Stop();
        }

        /// <summary>
        /// Resume the LPD printing service.
        /// </summary>
        public void Resume()
        {
            Start();
        }

        /// <summary>
        /// Restart the LPD printing service.
        /// </summary>
        public void Restart()
        {
            Stop();
            Start();
        }
		#region listener & handlers
		private void StartListen()
		{
			hostname = Dns.GetHostName();
			IPAddress[] addrs = Dns.GetHostAddresses(hostname);
			IPAddress localhost = IPAddress.Parse("127.0.0.1");
			TcpListener t = new TcpListener(IPAddress.Any,port);
			t.Start();
			WriteLog("Started LPD on *, port: " + port);

			NetworkStream nws;
            TcpClient tc;
			while(run)
			{
				WriteLog("Wait for connection...");
				while(run && !t.Pending())
				{
					Thread.Sleep(msec);
				}
                if (!t.Pending()) break;//fine, stop	
                tc=t.AcceptTcpClient();

				//IP check
				String ip = tc.Client.RemoteEndPoint.ToString();
				int idx = ip.IndexOf(":");
				ip = ip.Substring(0,idx);
				if (!IPM.Match(ip))
				{
					// reject client
					errormsg = "-10: rejected: " + ip;
					WriteLog(errormsg);
					tc.Close();
					continue;
				}
							
				WriteLog("Client connected: " + tc.Client.RemoteEndPoint.ToString());
                nws = tc.GetStream();

                if (!nws.CanWrite)
                {
                    errormsg = "-1: cannot write to network stream";
                    WriteLog(errormsg);          
                    nws.Close();
                    tc.Close();
                    continue;
                }
                byte[] buf1 = new byte[1];
                try {
                Read1(nws,buf1);
                switch(buf1[0])
                {
                    case(1):    // print waiting jobs
                        if (allowRESTART) RESTART(nws);break;
                    case(2):    // receive a print job
                        LPR(ip,nws);break;
                    case(3):    // send queue state (short list)
                        LPQ(nws,false);break;
                    case(4):    // send queue state (long list)
                        LPQ(nws,true);break;
                    case(5):    // remove jobs
                        LPRM(nws);break;
                    default:    
                        WriteLog("Invalid code: " + buf1[0]);
                        break;
                }
                } catch (IOException e) { WriteLog(e.Message); }
                nws.Flush();
                nws.Close();
                tc.Close();

			}
			t.Stop();
			WriteLog("Stopped LPD server.");
		}

        private void RESTART(NetworkStream nws)
        {
            byte[] buf1 = new byte[1];
            byte[] buf4 = new byte[4];
            WriteLog("RESTART");
            String queue = "";
            Read1(nws,buf1);
            while (buf1[0] != 10) 
            {
                queue += (char)buf1[0];
                Read1(nws,buf1);
            }
            buf4[0] = 0;
            nws.Write(buf4,0,1);   // ACK
            WriteLog("QUEUE: " + queue);
        }

		private void LPR(String ipaddress,NetworkStream nws)
		{
			byte[] buf1 = new byte[1];
			byte[] buf4 = new byte[4];
			byte[] rdbuf = new byte[4096];
			int len=0;
			WriteLog("LPR");
			String queue = "";
            Read1(nws,buf1);
			while (buf1[0] != 10) 
			{
				queue += (char)buf1[0];
				Read1(nws,buf1);
			}
			buf4[0] = 0;
			nws.Write(buf4,0,1);	// ACK
            nws.Flush();
			WriteLog("QUEUE: " + queue);
			String qname = spooldir + queue + Path.DirectorySeparatorChar;
			if (!IsWithin(qname, spooldir))
			{
				WriteLog("Invalid queue: " + queue);
				return;
			}
			if (!Directory.Exists(qname))
			{
				if (!allowNewQueue)
				{
					return;
				}
				Directory.CreateDirectory(qname);
			}
			
			for (int i=0; i<2; i++)
			{
				Read1(nws,buf1);
				int bcode = buf1[0];
				switch (bcode)
				{
				case 2:
				case 3:
					// size rd
					String strSize = "";
					Read1(nws,buf1);
					while (buf1[0] != 32) 
					{
						strSize += (char)buf1[0];
						Read1(nws,buf1);
					}
					WriteLog("SIZE: " + strSize);
					int size;
					if (!int.TryParse(strSize, out size))
					{
						WriteLog("Invalid size: " + strSize);
						return;
					}
                    int nSize = size;
					// name rd
					String strName = "";
					Read1(nws,buf1);
					while (buf1[0] != 10) 
					{
						strName += (char)buf1[0];
						Read1(nws,buf1);
					}	
					buf4[0] = 0;
					nws.Write(buf4,0,1);	// ACK
					WriteLog("NAME: " + strName);					

					// job rd
					String tmpfname = qname + strName + ".ps";
					if (!IsWithin(tmpfname, qname))
					{
						WriteLog("Invalid name: " + strName);
						return;
					}
					WriteLog("Saving file to " + tmpfname);
					using (FileStream sw = new FileStream(tmpfname, FileMode.Create))
					{
						while (size > 0)
						{
							len = nws.Read(rdbuf,0,Math.Min(4096,size));
							if (len <= 0) throw new IOException("Client closed during job data");
							size = size - len;
							sw.Write(rdbuf,0,len);
						}					
						Read1(nws,buf1);	// the NUL after the data
						sw.Close();
					}
					buf4[0] = 0;
					nws.Write(buf4,0,1);	// ACK
                    nws.Flush();
                    if (bcode == 3 && be != null)
                        be(ipaddress,nSize,tmpfname);
					break;
				default:
					break;
				}
			}
		}

        private void LPQ(NetworkStream nws,bool longlpq)
		{
			byte[] buf1 = new byte[1];
			byte[] buf4 = new byte[4];
            byte[] rdbuf = new byte[4096];
            WriteLog("LPQ " + longlpq);
			String queue = "";
            Read1(nws,buf1);
			while (buf1[0] != 32) 
			{
				queue += (char)buf1[0];
				Read1(nws,buf1);
			}
			WriteLog("QUEUE: " + queue);
			String agent = "";
			Read1(nws,buf1);
			while (buf1[0] != 10) 
			{
				agent += (char)buf1[0];
				Read1(nws,buf1);
			}
			WriteLog("PARAM: " + agent);			
			String slist = "";
			if (allowLPQ)
			{
				slist = GenerateLPQ(queue,agent,longlpq);
			}
			else
			{
				slist = "LPQ not allowed.";
			}
            if (slist.Length > rdbuf.Length)
                rdbuf = new byte[slist.Length];
            for (int i = 0; i < slist.Length; i++)
            {
                rdbuf[i] = (byte)slist[i];
            }
			nws.Write(rdbuf,0,slist.Length);
		}

		private void LPRM(NetworkStream nws)
		{
			byte[] buf1 = new byte[1];
			byte[] buf4 = new byte[4];
			WriteLog("LPRM");
			String queue = "";
            Read1(nws,buf1);
			while (buf1[0] != 32) 
			{
				queue += (char)buf1[0];
				Read1(nws,buf1);
			}
			WriteLog("QUEUE: " + queue);
			String agent = "";
			Read1(nws,buf1);
			while (buf1[0] != 32) 
			{
				agent += (char)buf1[0];
				Read1(nws,buf1);
			}
			WriteLog("AGENT: " + agent);			
			String jlist = "";
			Read1(nws,buf1);
			while (buf1[0] != 10) 
			{
				jlist += (char)buf1[0];
				Read1(nws,buf1);
			}
			WriteLog("LIST: " + jlist);			
			buf4[0] = 0;
			if (allowLPRM)
			{
				bool ret = DoLPRM(queue,agent,jlist);
				if (!ret)
				{
					buf4[0] = 255;	// NACK
				}
			}
            nws.Write(buf4,0,1);	
		}

        private String GenerateLPQ(String queue,String param,bool longlpq)
		{			
			String s = "";
			String qname = spooldir + queue + Path.DirectorySeparatorChar;
			if (!IsWithin(qname, spooldir) || !Directory.Exists(qname))
			{
				s += "\nError: queue " + queue + " does not exist.\n\n";
				return s;
			}
            if (longlpq)
            {
                s = "\n\nLPD.NET - V1.0    " + DateTime.Now + "\n";
                s += "----------------------------------------------------------------------\n";
                String[] cfs = Directory.GetFiles(qname);
                for (int i = 0; i < cfs.Length; i++)
                {
                    String cfname = cfs[i];
                    int idx = cfname.LastIndexOf(Path.DirectorySeparatorChar);
                    String x = cfname.Substring(idx + 1);
                    if (x.ToLower().StartsWith("cfa"))
                    {
                        StreamReader sr = new StreamReader(cfname);
                        while (sr.Peek() > 0)
                        {
                            String rln = sr.ReadLine();
                            if (rln.Length > 0) s += rln.Substring(1) + "\t";
                        }
                        sr.Close();
                        s += "\n";
                    }
                }
            }
            else
            {
                int num = Directory.GetFiles(qname).Length;
                num = num / 2;
                s = "Queue contains " + num + " files.";
            }
			return s;
		}

		private bool DoLPRM(String queue,String agent,String list)
		{
			String qname = spooldir + queue + Path.DirectorySeparatorChar;
			if (!IsWithin(qname, spooldir) || !Directory.Exists(qname))
			{
				return false;
			}
			return true;
		}

		private static bool IsWithin(String path, String baseDir)
		{
			try
			{
				String root = Path.GetFullPath(baseDir);
				if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
					root += Path.DirectorySeparatorChar;
				return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
			}
			catch (Exception)
			{
				return false;
			}
		}

		private static void Read1(NetworkStream nws, byte[] buf1)
		{
			if (nws.Read(buf1,0,1) <= 0)
				throw new IOException("Client closed the connection");
		}

		private void WriteLog(String message)
		{
			if (!logging) return;
            if (log != null)
                log.LogInfo(message);
			if (logfile != null && logfile != "")
			{
				String s = DateTime.Now.ToString() + "; " + message;
				StreamWriter sw = new StreamWriter(logfile,true);
				sw.WriteLine(s);
				sw.Close();
			}
		}
		#endregion
	}
}
