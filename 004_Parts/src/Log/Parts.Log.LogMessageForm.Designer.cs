namespace Parts.Log {
  partial class LogMsgForm {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.myCloseBtn = new System.Windows.Forms.Button();
      this.myMessage = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // myCloseBtn
      // 
      this.myCloseBtn.Location = new System.Drawing.Point(732, 397);
      this.myCloseBtn.Name = "myCloseBtn";
      this.myCloseBtn.Size = new System.Drawing.Size(75, 23);
      this.myCloseBtn.TabIndex = 0;
      this.myCloseBtn.Text = "Close";
      this.myCloseBtn.UseVisualStyleBackColor = true;
      this.myCloseBtn.Click += new System.EventHandler(this.myCloseBtn_Click);
      // 
      // myMessage
      // 
      this.myMessage.Location = new System.Drawing.Point(25, 25);
      this.myMessage.Multiline = true;
      this.myMessage.Name = "myMessage";
      this.myMessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.myMessage.Size = new System.Drawing.Size(782, 356);
      this.myMessage.TabIndex = 1;
      // 
      // LogMsgForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(832, 432);
      this.Controls.Add(this.myMessage);
      this.Controls.Add(this.myCloseBtn);
      this.Name = "LogMsgForm";
      this.Text = "Log Message";
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Button myCloseBtn;
    private System.Windows.Forms.TextBox myMessage;
  }
}
