namespace Parts.Log
{
    partial class LogItemUI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grid = new System.Windows.Forms.PropertyGrid();
            this.myShowExceptionBtn = new System.Windows.Forms.Button();
            this.myCloseBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.Margin = new System.Windows.Forms.Padding(2);
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(548, 245);
            this.grid.TabIndex = 0;
            this.grid.Click += new System.EventHandler(this.grid_Click);
            // 
            // myShowExceptionBtn
            // 
            this.myShowExceptionBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myShowExceptionBtn.Location = new System.Drawing.Point(0, 264);
            this.myShowExceptionBtn.Margin = new System.Windows.Forms.Padding(2);
            this.myShowExceptionBtn.Name = "myShowExceptionBtn";
            this.myShowExceptionBtn.Size = new System.Drawing.Size(97, 25);
            this.myShowExceptionBtn.TabIndex = 1;
            this.myShowExceptionBtn.Text = "View Exception";
            this.myShowExceptionBtn.UseVisualStyleBackColor = true;
            this.myShowExceptionBtn.Click += new System.EventHandler(this.myShowExceptionBtn_Click);
            // 
            // myCloseBtn
            // 
            this.myCloseBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myCloseBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.myCloseBtn.Location = new System.Drawing.Point(492, 264);
            this.myCloseBtn.Margin = new System.Windows.Forms.Padding(2);
            this.myCloseBtn.Name = "myCloseBtn";
            this.myCloseBtn.Size = new System.Drawing.Size(56, 25);
            this.myCloseBtn.TabIndex = 2;
            this.myCloseBtn.Text = "Close";
            this.myCloseBtn.UseVisualStyleBackColor = true;
            // 
            // LogItemUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 289);
            this.Controls.Add(this.myCloseBtn);
            this.Controls.Add(this.myShowExceptionBtn);
            this.Controls.Add(this.grid);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "LogItemUI";
            this.Text = "Log Entry";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PropertyGrid grid;
        private System.Windows.Forms.Button myShowExceptionBtn;
        private System.Windows.Forms.Button myCloseBtn;
    }
}
