using System.IO;
using System.Windows.Forms;

namespace Parts.Text
{
    /// <summary>An editable, scrollable text view of one file.</summary>
    public class TextEditorControl : UserControl
    {
        private TextBox text = new TextBox();
        private string fileName;

        public TextEditorControl()
        {
            text.Multiline = true;
            text.ScrollBars = ScrollBars.Both;
            text.WordWrap = false;
            text.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9f);
            text.Dock = DockStyle.Fill;
            Controls.Add(text);
        }

        public string FileName
        {
            get { return fileName; }
        }

        public override string Text
        {
            get { return text.Text; }
            set { text.Text = value; }
        }

        public void LoadContent(string fname, string content)
        {
            fileName = fname;
            text.Text = content.Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        public void LoadFile(string fname)
        {
            LoadContent(fname, File.ReadAllText(fname));
        }
    }
}
