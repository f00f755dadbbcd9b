/*
 * Provides a Windows Forms front end that takes a host, community string and OID from the user and
 * queries that host by SNMP, either synchronously with the result in a message box or
 * asynchronously with each response added to a list. The scan button hands the host text to
 * Scan.Probe, and every endpoint it reports is logged and then probed asynchronously, so scan
 * results and async probes end in the same list. Callbacks from other threads are marshalled to
 * the UI thread through delegate objects created once in the constructor. A second dialog computes
 * a subnet mask from a number and a chosen size kind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

using Parts.Log;
using Parts.Diagnostics;

namespace Parts.Net
{
    public class SNMPUI : System.Windows.Forms.Form
    {
        /// <summary>
        /// Choices for the OID combo box. Referencing the constants declared below is allowed
        /// because they are compile-time constants.
        /// </summary>
        string[] oids = {sysnameOID, sysuptimeOID};
        #region MibTypes
        const string sysnameOID = "1.3.6.1.2.1.1.5.0";
        const string sysuptimeOID = "1.3.6.1.2.1.1.3.0";
        #endregion
        private System.Windows.Forms.Button myProbeBtn;
        private System.Windows.Forms.TextBox myHost;
        private System.Windows.Forms.Button myCloseBtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox myCommunity;
        private System.Windows.Forms.GroupBox Community;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox myOID;
        private System.Windows.Forms.Button myProbeAsynchBtn;
        private System.Windows.Forms.CheckBox myBroadcastFlag;
        private System.Windows.Forms.ListBox myHostList;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Button myAddrCalc;
        private System.Windows.Forms.Button myFindMaskBtn;
        private System.Windows.Forms.Button myScanBtn;
        private System.Windows.Forms.Button myClearBtn;
        private LogControl myLogControl;
        private SNMP snmp;
        /// <summary>
        /// Kept as a field so that one delegate instance serves both as the SNMP callback and as
        /// the target of Invoke when a response arrives off the UI thread.
        /// </summary>
        private SNMP.ResponseReceived rspRecvdDel; // delegate
        Scan.Found foundDel;

        public SNMPUI()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            snmp = new SNMP();
            myHost.Text = "snmphost.example";
            myCommunity.Text = "public";
            myOID.DataSource = oids;
            // Both delegate fields are null until these lines run, and ProbeAsynch and the scan
            // button pass them on, so they must be created before any probe or scan starts.
            rspRecvdDel = new SNMP.ResponseReceived(gotResponse);
            foundDel = new Scan.Found(gotEndPoint);
            // The handler is registered application-wide, so unhandled UI-thread exceptions are
            // shown by ExceptionExplorer, including those from the Calculator dialog's handlers.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException); 
        }
        void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            ExceptionExplorer.ShowDialog(e.Exception);
        }

        private void myProbeBtn_Click(object sender, System.EventArgs e)
        {
            try
            {
                string host = myHost.Text;
                string com = myCommunity.Text;
                string oid = myOID.Text;
                // Runs on the UI thread, so the form does not respond until getOID returns. A null
                // result is reported as no responses, and only a SocketException is caught here.
                SNMPResponse rsp = snmp.getOID(SNMP.MessageType.get, host,
                    com, oid, myBroadcastFlag.Checked);
                if (rsp == null) MessageBox.Show("No responses");
                else MessageBox.Show(rsp.ToString());
            }
            catch (SocketException se)
            {
                ExceptionExplorer.ShowDialog(se);
            }
        }
        /// <summary>
        /// May be called on a worker thread. In that case Invoke re-enters this method on the UI
        /// thread through the same delegate, where InvokeRequired is false and the response is
        /// added. The calling thread waits until that add is done.
        /// </summary>
        private void gotResponse(SNMPResponse rsp)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(rspRecvdDel, new object[] { rsp });
            }
            else myHostList.Items.Add(rsp);
        }
        /// <summary>
        /// Uses the same marshalling pattern as gotResponse, so the log and the follow-up probe
        /// always run on the UI thread.
        /// </summary>
        private void gotEndPoint(EndPoint ep, byte[] data)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(foundDel, new object[] { ep, data });
            }
            else
            {
                // Assumes the reported endpoint is an IPEndPoint; any other EndPoint type makes
                // this cast throw InvalidCastException.
                string ipaddr = ((IPEndPoint)ep).Address.ToString();
                this.myLogControl.ThisLog.LogInfo("Found IP address " + ipaddr);
                // Each found address starts one asynchronous probe with the community and OID
                // currently in the form, and its replies reach myHostList through gotResponse.
                ProbeAsynch(ipaddr);
                this.Refresh();
            }
        }
        /// <summary>
        /// Reads the community and OID controls at call time, so it must run on the UI thread; both
        /// callers meet this.
        /// </summary>
        private void ProbeAsynch(string host)
        {
            string community = myCommunity.Text;
            string oid = myOID.Text;
            snmp.getOIDAsynch(rspRecvdDel, SNMP.MessageType.get, host,
                community, oid, myBroadcastFlag.Checked);
           
        }
        
        private void myProbeAsynchBtn_Click(object sender, System.EventArgs e)
        {
            string host = myHost.Text;
            ProbeAsynch(host);
        }

        private void myAddrCalc_Click(object sender, System.EventArgs e)
        {
            Calculator c = new Calculator();
            c.ShowDialog();
        }

        private void myFindMaskBtn_Click(object sender, System.EventArgs e)
        {
            // A null mask is reported as failure. The host text is passed exactly as typed.
            IPAddress mask = ICMP.FindMask(myHost.Text);
            if (mask == null)
            {
                MessageBox.Show("Cannot get mask");
            }
            else
                MessageBox.Show("got subnet mask: " + mask.ToString());
        }

        private void myScanBtn_Click(object sender, System.EventArgs e)
        {
            bool r = true;
            // Endpoints found by the scan come back through foundDel, that is, gotEndPoint.
            Scan.Probe(myHost.Text, foundDel, r);
        }

        private void myClearBtn_Click(object sender, System.EventArgs e)
        {
            // Removes only the collected responses; the log control keeps its entries.
            myHostList.Items.Clear();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.myProbeBtn = new System.Windows.Forms.Button();
            this.myHost = new System.Windows.Forms.TextBox();
            this.myCloseBtn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.myCommunity = new System.Windows.Forms.TextBox();
            this.Community = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.myOID = new System.Windows.Forms.ComboBox();
            this.myProbeAsynchBtn = new System.Windows.Forms.Button();
            this.myBroadcastFlag = new System.Windows.Forms.CheckBox();
            this.myHostList = new System.Windows.Forms.ListBox();
            this.myAddrCalc = new System.Windows.Forms.Button();
            this.myFindMaskBtn = new System.Windows.Forms.Button();
            this.myScanBtn = new System.Windows.Forms.Button();
            this.myClearBtn = new System.Windows.Forms.Button();
            this.myLogControl = new Parts.Log.LogControl();
            this.groupBox1.SuspendLayout();
            this.Community.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myProbeBtn
            // 
            this.myProbeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myProbeBtn.Location = new System.Drawing.Point(957, 298);
            this.myProbeBtn.Name = "myProbeBtn";
            this.myProbeBtn.Size = new System.Drawing.Size(84, 38);
            this.myProbeBtn.TabIndex = 0;
            this.myProbeBtn.Text = "Probe";
            this.myProbeBtn.UseVisualStyleBackColor = true;
            this.myProbeBtn.Click += new System.EventHandler(this.myProbeBtn_Click);
            // 
            // myHost
            // 
            this.myHost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myHost.Location = new System.Drawing.Point(16, 26);
            this.myHost.Name = "myHost";
            this.myHost.Size = new System.Drawing.Size(972, 26);
            this.myHost.TabIndex = 1;
            // 
            // myCloseBtn
            // 
            this.myCloseBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myCloseBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.myCloseBtn.Location = new System.Drawing.Point(957, 872);
            this.myCloseBtn.Name = "myCloseBtn";
            this.myCloseBtn.Size = new System.Drawing.Size(84, 32);
            this.myCloseBtn.TabIndex = 2;
            this.myCloseBtn.Text = "Close";
            this.myCloseBtn.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.myHost);
            this.groupBox1.Location = new System.Drawing.Point(33, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1008, 72);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Host";
            // 
            // myCommunity
            // 
            this.myCommunity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myCommunity.Location = new System.Drawing.Point(16, 26);
            this.myCommunity.Name = "myCommunity";
            this.myCommunity.Size = new System.Drawing.Size(972, 26);
            this.myCommunity.TabIndex = 4;
            // 
            // Community
            // 
            this.Community.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Community.Controls.Add(this.myCommunity);
            this.Community.Location = new System.Drawing.Point(33, 120);
            this.Community.Name = "Community";
            this.Community.Size = new System.Drawing.Size(1008, 72);
            this.Community.TabIndex = 5;
            this.Community.TabStop = false;
            this.Community.Text = "Community";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.myOID);
            this.groupBox2.Location = new System.Drawing.Point(33, 214);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1008, 72);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "OID";
            // 
            // myOID
            // 
            this.myOID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myOID.FormattingEnabled = true;
            this.myOID.Location = new System.Drawing.Point(16, 26);
            this.myOID.Name = "myOID";
            this.myOID.Size = new System.Drawing.Size(972, 28);
            this.myOID.TabIndex = 0;
            // 
            // myProbeAsynchBtn
            // 
            this.myProbeAsynchBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myProbeAsynchBtn.Location = new System.Drawing.Point(795, 298);
            this.myProbeAsynchBtn.Name = "myProbeAsynchBtn";
            this.myProbeAsynchBtn.Size = new System.Drawing.Size(135, 38);
            this.myProbeAsynchBtn.TabIndex = 8;
            this.myProbeAsynchBtn.Text = "ProbeAsynch";
            this.myProbeAsynchBtn.UseVisualStyleBackColor = true;
            this.myProbeAsynchBtn.Click += new System.EventHandler(this.myProbeAsynchBtn_Click);
            // 
            // myBroadcastFlag
            // 
            this.myBroadcastFlag.AutoSize = true;
            this.myBroadcastFlag.Location = new System.Drawing.Point(33, 308);
            this.myBroadcastFlag.Name = "myBroadcastFlag";
            this.myBroadcastFlag.Size = new System.Drawing.Size(108, 24);
            this.myBroadcastFlag.TabIndex = 9;
            this.myBroadcastFlag.Text = "Broadcast";
            this.myBroadcastFlag.UseVisualStyleBackColor = true;
            // 
            // myHostList
            // 
            this.myHostList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myHostList.FormattingEnabled = true;
            this.myHostList.ItemHeight = 20;
            this.myHostList.Location = new System.Drawing.Point(33, 360);
            this.myHostList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.myHostList.Name = "myHostList";
            this.myHostList.Size = new System.Drawing.Size(1006, 184);
            this.myHostList.TabIndex = 10;
            // 
            // myAddrCalc
            // 
            this.myAddrCalc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myAddrCalc.Location = new System.Drawing.Point(33, 869);
            this.myAddrCalc.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.myAddrCalc.Name = "myAddrCalc";
            this.myAddrCalc.Size = new System.Drawing.Size(112, 35);
            this.myAddrCalc.TabIndex = 11;
            this.myAddrCalc.Text = "Calculator";
            this.myAddrCalc.UseVisualStyleBackColor = true;
            this.myAddrCalc.Click += new System.EventHandler(this.myAddrCalc_Click);
            // 
            // myFindMaskBtn
            // 
            this.myFindMaskBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myFindMaskBtn.Location = new System.Drawing.Point(154, 869);
            this.myFindMaskBtn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.myFindMaskBtn.Name = "myFindMaskBtn";
            this.myFindMaskBtn.Size = new System.Drawing.Size(112, 35);
            this.myFindMaskBtn.TabIndex = 12;
            this.myFindMaskBtn.Text = "Find Mask";
            this.myFindMaskBtn.UseVisualStyleBackColor = true;
            this.myFindMaskBtn.Click += new System.EventHandler(this.myFindMaskBtn_Click);
            // 
            // myScanBtn
            // 
            this.myScanBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myScanBtn.Location = new System.Drawing.Point(276, 869);
            this.myScanBtn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.myScanBtn.Name = "myScanBtn";
            this.myScanBtn.Size = new System.Drawing.Size(172, 35);
            this.myScanBtn.TabIndex = 13;
            this.myScanBtn.Text = "Scan/Sweep";
            this.myScanBtn.UseVisualStyleBackColor = true;
            this.myScanBtn.Click += new System.EventHandler(this.myScanBtn_Click);
            // 
            // myClearBtn
            // 
            this.myClearBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myClearBtn.Location = new System.Drawing.Point(957, 558);
            this.myClearBtn.Name = "myClearBtn";
            this.myClearBtn.Size = new System.Drawing.Size(84, 32);
            this.myClearBtn.TabIndex = 14;
            this.myClearBtn.Text = "Clear";
            this.myClearBtn.UseVisualStyleBackColor = true;
            this.myClearBtn.Click += new System.EventHandler(this.myClearBtn_Click);
            // 
            // myLogControl
            // 
            this.myLogControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myLogControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.myLogControl.Location = new System.Drawing.Point(33, 612);
            this.myLogControl.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.myLogControl.MaxLogSize = 200;
            this.myLogControl.Name = "myLogControl";
            this.myLogControl.Size = new System.Drawing.Size(1008, 195);
            this.myLogControl.TabIndex = 15;
            this.myLogControl.UpdateRealTime = true;
            // 
            // SNMPUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1083, 931);
            this.Controls.Add(this.myLogControl);
            this.Controls.Add(this.myClearBtn);
            this.Controls.Add(this.myScanBtn);
            this.Controls.Add(this.myFindMaskBtn);
            this.Controls.Add(this.myAddrCalc);
            this.Controls.Add(this.myHostList);
            this.Controls.Add(this.myBroadcastFlag);
            this.Controls.Add(this.myProbeAsynchBtn);
            this.Controls.Add(this.myCloseBtn);
            this.Controls.Add(this.myProbeBtn);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Community);
            this.Controls.Add(this.groupBox2);
            this.Name = "SNMPUI";
            this.Text = "SNMP Discovery";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.Community.ResumeLayout(false);
            this.Community.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
    /// <summary>
    /// Modal dialog that turns a number and a selected size kind into a subnet mask shown as text.
    /// </summary>
    public class Calculator : Form
    {
        public const string HOST_BITLENGTH = "HostBitLength";
        public const string NET_BITLENGTH  = "NetBitLength";
        public const string NUMBER_HOSTS = "Number of Hosts";
        /// <summary>
        /// The switch in myCalcBtn_Click compares myType.Text with these same constants, so each
        /// displayed string and its case label must stay identical.
        /// </summary>
        string[] SizeTypes = {HOST_BITLENGTH, NET_BITLENGTH, NUMBER_HOSTS};
        private System.Windows.Forms.TextBox mySize;
        private System.Windows.Forms.ComboBox myType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox myMask;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button myCalcBtn;
        private System.Windows.Forms.Button myCloseBtn;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public Calculator()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.myType.DataSource = this.SizeTypes;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mySize = new System.Windows.Forms.TextBox();
            this.myType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.myMask = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.myCalcBtn = new System.Windows.Forms.Button();
            this.myCloseBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mySize
            // 
            this.mySize.Location = new System.Drawing.Point(67, 28);
            this.mySize.Name = "mySize";
            this.mySize.Size = new System.Drawing.Size(100, 20);
            this.mySize.TabIndex = 0;
            // 
            // myType
            // 
            this.myType.FormattingEnabled = true;
            this.myType.Items.AddRange(new object[] {
            "Number of Hosts",
            "Bitlength"});
            this.myType.Location = new System.Drawing.Point(193, 27);
            this.myType.Name = "myType";
            this.myType.Size = new System.Drawing.Size(121, 21);
            this.myType.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Size";
            // 
            // myMask
            // 
            this.myMask.Location = new System.Drawing.Point(67, 159);
            this.myMask.Name = "myMask";
            this.myMask.Size = new System.Drawing.Size(247, 20);
            this.myMask.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Mask";
            // 
            // myCalcBtn
            // 
            this.myCalcBtn.Location = new System.Drawing.Point(343, 25);
            this.myCalcBtn.Name = "myCalcBtn";
            this.myCalcBtn.Size = new System.Drawing.Size(75, 23);
            this.myCalcBtn.TabIndex = 5;
            this.myCalcBtn.Text = "Calculate";
            this.myCalcBtn.UseVisualStyleBackColor = true;
            this.myCalcBtn.Click += new System.EventHandler(this.myCalcBtn_Click);
            // 
            // myCloseBtn
            // 
            this.myCloseBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.myCloseBtn.Location = new System.Drawing.Point(343, 215);
            this.myCloseBtn.Name = "myCloseBtn";
            this.myCloseBtn.Size = new System.Drawing.Size(75, 23);
            this.myCloseBtn.TabIndex = 6;
            this.myCloseBtn.Text = "Close";
            this.myCloseBtn.UseVisualStyleBackColor = true;
            // 
            // Calculator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 264);
            this.Controls.Add(this.myCloseBtn);
            this.Controls.Add(this.myCalcBtn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.myMask);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.myType);
            this.Controls.Add(this.mySize);
            this.Name = "Calculator";
            this.Text = "Calculator";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void myCalcBtn_Click(object sender, EventArgs ea)
        {
            IPAddress maskResult = null;
            // Empty or non-numeric input makes int.Parse throw FormatException out of this
            // handler.
            int num = int.Parse(mySize.Text);
            string mytype = myType.Text;
            // For example, typing "24" with NetBitLength selected gives num 24, takes the
            // NET_BITLENGTH case and calls CreateByNetBitLength(24), and the result's text goes
            // into myMask.
            switch (mytype)
            {
                case HOST_BITLENGTH:
                    maskResult = SubnetMask.CreateByHostBitLength(num);
                    break;
                case NET_BITLENGTH:
                    maskResult = SubnetMask.CreateByNetBitLength(num);
                    break;
                case NUMBER_HOSTS:
                    maskResult = SubnetMask.CreateByHostNumber(num);
                    break;
                default:
                    // The combo box also accepts typed text, so any text that matches none of the
                    // three constants ends here.
                    throw new ArgumentException("Bad argument: " + myType.Text);
            }
            myMask.Text = maskResult.ToString();
        }
    }
}
