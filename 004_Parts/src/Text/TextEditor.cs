/*
 * Shows a file in an embedded editor control inside a dialog, optionally indenting XML before
 * display. The file-name constructor loads plain text, while LoadFile can route .xml files through
 * Format.PrettyPrintXmlFile first. Close returns OK, and Cancel returns Cancel through its
 * DialogResult property.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Parts.XML;


namespace Parts.Text
{
    public class TextEditor : Form
    {
        private TextEditorControl myTextEditorControl;
        private System.Windows.Forms.Button myCloseBtn;
        private System.Windows.Forms.Button myCancelBtn;

        private System.ComponentModel.IContainer components = null;

        public TextEditor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chains to the parameterless constructor so the editor control exists before loading, and
        /// always loads without XML formatting.
        /// </summary>
        public TextEditor(string fname)
        :this()
        {            
            LoadFile(fname, false);
        }
        public void LoadFile(string fname, bool prettyXml)
        {
            // if pretty print format the xml and laod it
            if (prettyXml && Path.GetExtension(fname).ToLower() == ".xml")
            {
                string content = Format.PrettyPrintXmlFile(fname);
                myTextEditorControl.LoadContent(fname, content);
            }
            else
                //otherwise load the file
                myTextEditorControl.LoadFile(fname);

            this.Invalidate();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            myCloseBtn = new System.Windows.Forms.Button();
            myTextEditorControl = new TextEditorControl();
            myCancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // myCloseBtn
            // 
            this.myCloseBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myCloseBtn.Location = new System.Drawing.Point(590, 530);
            this.myCloseBtn.Name = "myCloseBtn";
            this.myCloseBtn.Size = new System.Drawing.Size(100, 23);
            this.myCloseBtn.TabIndex = 1;
            this.myCloseBtn.Text = "Close";
            this.myCloseBtn.UseVisualStyleBackColor = true;
            this.myCloseBtn.Click += new System.EventHandler(this.myCloseBtn_Click);
            // 
            // myTextEditorControl
            // 
            this.myTextEditorControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myTextEditorControl.AutoScroll = true;
            this.myTextEditorControl.Location = new System.Drawing.Point(12, 21);
            this.myTextEditorControl.Name = "myTextEditorControl";
            this.myTextEditorControl.Size = new System.Drawing.Size(696, 503);
            this.myTextEditorControl.TabIndex = 0;
            // 
            // myCancelBtn
            // 
            this.myCancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myCancelBtn.Location = new System.Drawing.Point(487, 530);
            this.myCancelBtn.Name = "myCancelBtn";
            this.myCancelBtn.Size = new System.Drawing.Size(87, 23);
            this.myCancelBtn.TabIndex = 2;
            this.myCancelBtn.Text = "Cancel";
            this.myCancelBtn.UseVisualStyleBackColor = true;
            // 
            // TextEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 571);
            this.Controls.Add(this.myCancelBtn);
            this.Controls.Add(this.myCloseBtn);
            this.Controls.Add(this.myTextEditorControl);
            this.Name = "TextEditor";
            this.Text = "Edit File";
            this.ResumeLayout(false);
        }

        void myCloseBtn_Click(object sender, EventArgs e)
        {
            // Setting OK before closing lets a ShowDialog caller tell Close apart from Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
