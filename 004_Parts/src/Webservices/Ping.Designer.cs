using System;
using System.Net;
using System.Windows.Forms;
using System.IO;
using System.Web;
using System.Net.Sockets;
using Parts.Net;
using Parts.Diagnostics;


namespace Parts.Webservices
{

  /// <summary>
  /// A form that can ping hosts to discover their availability via sockets, http, and web proxy
  /// </summary>
  public class Ping : System.Windows.Forms.Form
	{
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label url;
    private System.Windows.Forms.Button okBtn;
    private System.Windows.Forms.TextBox description;
    private System.Windows.Forms.TextBox status;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.url = new System.Windows.Forms.Label();
      this.okBtn = new System.Windows.Forms.Button();
      this.description = new System.Windows.Forms.TextBox();
      this.status = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(27, 33);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(45, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Pinging ";
      // 
      // url
      // 
      this.url.AutoSize = true;
      this.url.Location = new System.Drawing.Point(78, 33);
      this.url.Name = "url";
      this.url.Size = new System.Drawing.Size(18, 13);
      this.url.TabIndex = 1;
      this.url.Text = "url";
      // 
      // okBtn
      // 
      this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.okBtn.Location = new System.Drawing.Point(345, 141);
      this.okBtn.Name = "okBtn";
      this.okBtn.Size = new System.Drawing.Size(75, 23);
      this.okBtn.TabIndex = 4;
      this.okBtn.Text = "OK";
      this.okBtn.UseVisualStyleBackColor = true;
      this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
      // 
      // description
      // 
      this.description.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.description.Location = new System.Drawing.Point(30, 106);
      this.description.Name = "description";
      this.description.ReadOnly = true;
      this.description.Size = new System.Drawing.Size(390, 13);
      this.description.TabIndex = 5;
      this.description.Text = "description";
      // 
      // status
      // 
      this.status.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.status.Location = new System.Drawing.Point(30, 71);
      this.status.Name = "status";
      this.status.ReadOnly = true;
      this.status.Size = new System.Drawing.Size(390, 13);
      this.status.TabIndex = 6;
      this.status.Text = "status";
      // 
      // Ping
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(455, 176);
      this.Controls.Add(this.status);
      this.Controls.Add(this.description);
      this.Controls.Add(this.okBtn);
      this.Controls.Add(this.url);
      this.Controls.Add(this.label1);
      this.Name = "Ping";
      this.Text = "Ping webservice";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

		/// <summary>
		/// Ping constructor
		/// </summary>
		public Ping(string url)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.url.Text = url;
		}

		/// <summary>
		/// Try and check connection to a host using sockets
		/// </summary>
		public void PingURL()
		{
			try
			{
				TryPing();
			}
			catch(Exception ex)
			{
				new ExceptionExplorer(ex).ShowDialog();
				this.Hide();
			};
		}

		void TryPing()
		{
			//Try sockets; cant use http as that with a proxy fails to detect when a valid server host/port is provided.
			status.Text = "";
			description.Text = "";
			Show();
			this.Refresh();
			string stat, des;
			bool socketsOK = CanConnectSocket(out stat, out des);
			status.Text = stat;   
			description.Text = des;
			this.Refresh();
		}
		bool CanConnectSocket(out string stat, out string des)
		{
			Uri uri = new Uri(this.url.Text);
			stat = "Socket failed";
			des  = "Cannot connect to "+uri.Host+" on port "+uri.Port + " using sockets";
			if(uri.Host.Length == 0 || uri.Port < 0)throw new Exception("Invalid url " + url.Text);
			try
			{
				using(Socket s = SocketStuff.ConnectSocket(uri.Host, uri.Port))
				{
					if(s == null) return false;
					if(s.Connected)
					{
						stat = "Socket connection OK (no guarantee that " + uri.PathAndQuery + " is valid)";
						des = "Connected to "+uri.Host+" on port "+uri.Port;
						s.Disconnect(false);                 //false allows reuse- but not necessary to none-blocking- as disconnect is blocking !!
						return true;
					}
				}
			}
			catch(Exception e)
			{
				stat = "Socket error";
				des  = e.Message;
				return false;
			}
			return false;
		} 

		bool CanConnectHttp(bool useProxy, out string stat,out string des)
		{
			Uri uri = new Uri(this.url.Text);
			HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(uri);
			if(!useProxy)req.Proxy = null;
			req.Method = "HEAD";
			HttpWebResponse resp=null;
			try
			{
				resp = (HttpWebResponse)req.GetResponse();
				if(resp == null)
				{
					stat = "Cannot connect"; 
					des = "Null response";
					return false;
				}
				stat = resp.StatusCode.ToString(); 
				des  = resp.StatusDescription;
				if
				(
					resp.StatusCode == HttpStatusCode.OK ||
					resp.StatusCode == HttpStatusCode.Found ||		//redirection
					resp.StatusCode == HttpStatusCode.Accepted ||
					resp.StatusCode == HttpStatusCode.Continue 
				)return true;
				if
				(
					resp.StatusCode == HttpStatusCode.Redirect
				)
				{
					return true;
				}
				return false;
			}
			catch(WebException e)
			{
				stat = e.Status.ToString(); 
				des  = e.Message;
				return false;
			}
		}

		private void okBtn_Click(object sender, EventArgs e)
		{
			Hide();
		}
	}
}
