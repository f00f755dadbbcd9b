using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Parts.Print {
  /**
   * A raw socket connection printing client
   *
   */
	public class RawClient : IDisposable {
    public delegate void UpdateFn(int written);

    private Socket sock = null;
    private AddressFamily family;

    private UpdateFn update = null;

    public UpdateFn Update {
      get { return update; }
      set { update = value; }
    }

    public RawClient(string host) : this(host, 9100, AddressFamily.InterNetwork) {}
    public RawClient(string host, int port) : this(host, port, AddressFamily.InterNetwork) {}

    public RawClient(string host, int port, AddressFamily addrFamily) {
      family = addrFamily;
      sock = new Socket(this.family, SocketType.Stream, ProtocolType.Tcp);
      sock.Connect(host, port);
    }

    public RawClient(IPAddress host, int port, AddressFamily addrFamily) {
      family = addrFamily;
      sock = new Socket(this.family, SocketType.Stream, ProtocolType.Tcp);
      sock.Connect(host, port);
    }

    public void SendFile(string path) {
      using (FileStream st = new FileStream(path, FileMode.Open, FileAccess.Read)) {
        Byte[] by = new Byte[1024];
        int read;
        while((read = st.Read(by, 0, by.Length)) > 0)
            SendData(by, read);
        st.Close();
      }
    }

    public void SendData(byte[] data) {
      SendData(data, data.Length);
    }

    public void SendData(byte[] data, int count) {
      int written = sock.Send(data, count, SocketFlags.None);
      if (written < count) throw new IOException("Short write on socket, expected "+count+" but only wrote "+written);
      if (update != null) update(written);
    }

    public void Close() {
      sock.Close();
      sock = null;
    }

    public void Dispose() {
      if (sock != null) {
        sock.Close();
        sock = null;
      }
    }
  }
}
