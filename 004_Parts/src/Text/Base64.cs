/*
 * Converts text between ASCII bytes and Base64, and computes a login-token password digest with
 * the UsernameToken helper from Web Services Enhancements. The Encode click does both jobs in
 * order: it encodes the plain text, parses the date, reconciles the two nonce fields, then writes
 * the digest. The Decode click only turns the Base64 field back into plain text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml.XPath;

namespace Parts.Text
{
	public class Base64 : Form
	{
		private TextBox myInput;
		private Label label1;
		private TextBox myOutput;
		private Label label2;
		private Button myEncodeBtn;
		private Button myDecodeBtn;
		private Button myCloseBtn;
		private TextBox myNonce;
		private Label label3;
		private TextBox myDate;
		private Label label4;
		private TextBox myPwd;
		private Label label5;
		private TextBox myEncoded;
		private Label label6;
		private TextBox myNonce64;
		private Label label7;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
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
			this.myInput = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.myOutput = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.myEncodeBtn = new System.Windows.Forms.Button();
			this.myDecodeBtn = new System.Windows.Forms.Button();
			this.myCloseBtn = new System.Windows.Forms.Button();
			this.myNonce = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.myDate = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.myPwd = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.myEncoded = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.myNonce64 = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// myInput
			// 
			this.myInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.myInput.Location = new System.Drawing.Point(76, 29);
			this.myInput.Name = "myInput";
			this.myInput.Size = new System.Drawing.Size(450, 20);
			this.myInput.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(32, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(30, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Plain";
			// 
			// myOutput
			// 
			this.myOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.myOutput.Location = new System.Drawing.Point(76, 67);
			this.myOutput.Name = "myOutput";
			this.myOutput.Size = new System.Drawing.Size(450, 20);
			this.myOutput.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(19, 70);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(43, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Base64";
			// 
			// myEncodeBtn
			// 
			this.myEncodeBtn.Location = new System.Drawing.Point(76, 98);
			this.myEncodeBtn.Name = "myEncodeBtn";
			this.myEncodeBtn.Size = new System.Drawing.Size(75, 23);
			this.myEncodeBtn.TabIndex = 4;
			this.myEncodeBtn.Text = "Encode";
			this.myEncodeBtn.UseVisualStyleBackColor = true;
			this.myEncodeBtn.Click += new System.EventHandler(this.myEncodeBtn_Click);
			// 
			// myDecodeBtn
			// 
			this.myDecodeBtn.Location = new System.Drawing.Point(167, 98);
			this.myDecodeBtn.Name = "myDecodeBtn";
			this.myDecodeBtn.Size = new System.Drawing.Size(75, 23);
			this.myDecodeBtn.TabIndex = 5;
			this.myDecodeBtn.Text = "Decode";
			this.myDecodeBtn.UseVisualStyleBackColor = true;
			this.myDecodeBtn.Click += new System.EventHandler(this.myDecodeBtn_Click);
			// 
			// myCloseBtn
			// 
			this.myCloseBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.myCloseBtn.Location = new System.Drawing.Point(451, 98);
			this.myCloseBtn.Name = "myCloseBtn";
			this.myCloseBtn.Size = new System.Drawing.Size(75, 23);
			this.myCloseBtn.TabIndex = 6;
			this.myCloseBtn.Text = "Close";
			this.myCloseBtn.UseVisualStyleBackColor = true;
			this.myCloseBtn.Click += new System.EventHandler(this.myCloseBtn_Click);
			// 
			// myNonce
			// 
			this.myNonce.Location = new System.Drawing.Point(76, 156);
			this.myNonce.Name = "myNonce";
			this.myNonce.Size = new System.Drawing.Size(450, 20);
			this.myNonce.TabIndex = 7;
			this.myNonce.Text = "_1340051106000_";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(27, 159);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(39, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "Nonce";
			// 
			// myDate
			// 
			this.myDate.Location = new System.Drawing.Point(76, 220);
			this.myDate.Name = "myDate";
			this.myDate.Size = new System.Drawing.Size(450, 20);
			this.myDate.TabIndex = 9;
			this.myDate.Text = "2011-05-18T20:23:08Z";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(36, 223);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(30, 13);
			this.label4.TabIndex = 10;
			this.label4.Text = "Date";
			// 
			// myPwd
			// 
			this.myPwd.Location = new System.Drawing.Point(76, 256);
			this.myPwd.Name = "myPwd";
			this.myPwd.Size = new System.Drawing.Size(450, 20);
			this.myPwd.TabIndex = 11;
			this.myPwd.Text = "1111";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(34, 259);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(28, 13);
			this.label5.TabIndex = 12;
			this.label5.Text = "Pwd";
			// 
			// myEncoded
			// 
			this.myEncoded.Location = new System.Drawing.Point(76, 293);
			this.myEncoded.Name = "myEncoded";
			this.myEncoded.Size = new System.Drawing.Size(450, 20);
			this.myEncoded.TabIndex = 13;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(16, 296);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(50, 13);
			this.label6.TabIndex = 14;
			this.label6.Text = "Encoded";
			// 
			// myNonce64
			// 
			this.myNonce64.Location = new System.Drawing.Point(76, 182);
			this.myNonce64.Name = "myNonce64";
			this.myNonce64.Size = new System.Drawing.Size(450, 20);
			this.myNonce64.TabIndex = 15;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(5, 185);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(61, 13);
			this.label7.TabIndex = 16;
			this.label7.Text = "Nonce B64";
			// 
			// Base64
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(548, 355);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.myNonce64);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.myEncoded);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.myPwd);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.myDate);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.myNonce);
			this.Controls.Add(this.myCloseBtn);
			this.Controls.Add(this.myDecodeBtn);
			this.Controls.Add(this.myEncodeBtn);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.myOutput);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.myInput);
			this.Name = "Base64";
			this.Text = "Base64 Codec";
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        
        public Base64()
		{
			InitializeComponent();
		}

		private void myEncodeBtn_Click(object sender, EventArgs e)
		{
			string clear = myInput.Text;
			// ASCII encoding turns any non-ASCII character into '?' before encoding, so such text
			// does not survive a round trip.
			string base64 = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(clear));
			myOutput.Text = base64;

			// A date that can't be parsed throws here, after the Base64 output is set but before
			// any nonce field changes.
			DateTime dt = DateTime.Parse(myDate.Text);

			//validate nonce and nonce64 
			byte[] data;
            // An empty Base64 nonce is checked first, so it is filled even when the plain nonce is
            // blank too.
            if (myNonce64.Text.Trim() == string.Empty)
			    myNonce64.Text = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(myNonce.Text));
            else if (myNonce.Text.Trim() == string.Empty)
            {
                // Text that isn't valid Base64 throws a FormatException here.
                data = Convert.FromBase64String(myNonce64.Text);
                myNonce.Text = System.Text.Encoding.ASCII.GetString(data);
            }
            else
            {
                string tmp = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(myNonce.Text));
                // On a mismatch the method returns early and leaves the previous digest in place.
                if (tmp != myNonce64.Text)
                {
                    MessageBox.Show("Nonce and nonce b64 fields do not match: " + tmp + " != " + myNonce64.Text);
                    return;
                }
            }
			
            // The digest is built from the ASCII bytes of the plain nonce, and the Base64 nonce
            // field is never used.
            byte[] final = Microsoft.Web.Services3.Security.Tokens.UsernameToken.ComputePasswordDigest(System.Text.Encoding.ASCII.GetBytes(myNonce.Text), dt, myPwd.Text);
			myEncoded.Text = Convert.ToBase64String(final);
		}

		private void myDecodeBtn_Click(object sender, EventArgs e)
		{
			string b64 = myOutput.Text;
			// Text that isn't valid Base64 throws here, and the plain field is left unchanged.
			byte[] tmp = Convert.FromBase64String(b64);
			string clear = System.Text.Encoding.ASCII.GetString(tmp);
			myInput.Text = clear;
		}

		private void myCloseBtn_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
