/*
 * Shows a SOAP text in two tabs: the raw text in a plain text box, and a copy in a rich text box
 * where each embedded XML block that starts with "<?" is parsed and rewritten one node per line
 * with tab indentation. LoadSoap drives the formatting: GetXmlData finds each block,
 * BuildIndentedXml(string) parses it, and BuildIndentedXml(XmlNodeList) walks the nodes
 * recursively, with all calls sharing the XmlIndent depth counter. PerformanceView switches the
 * header between showing a test index and showing a file path with Browse and Refresh, and both of
 * those read a file and pass its text to LoadSoap. The find box, Enter, F3 and Shift+F3 search
 * whichever tab is active.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;

namespace Obrefen.EIPDDK.ViewSoap 
{
    public partial class SoapForm : Form
    {
        public string _xmlInfoXmlString;
        /// <summary>
        /// Marks the start of an embedded XML block, and also tells which text nodes hold further
        /// XML.
        /// </summary>
        private string XmlBegin = "<?";
        private string XmlTagBegin = "<";
        private string XmlTagEnd = ">";
        /// <summary>
        /// Current nesting depth. It goes up before an element's children are written and down
        /// after them, so it is back at its old value once each element is done.
        /// </summary>
        private int XmlIndent = 0;
        /// <summary>
        /// Defaults to true. SoapForm_Load reads it, so set PerformanceView before the form is
        /// shown.
        /// </summary>
        private bool bPerformanceView = true;
        public bool PerformanceView
        {
            get
            {
                return bPerformanceView;
            }
            set
            {
                bPerformanceView = value;
                // The index view keeps the box narrow and hides Browse and Refresh. The file view
                // widens the box to 390 so it can hold a path.
                if (value )
                {
                    lblIndex.Text = "Test Index:";
                    txtIndex.Width = 67;
                    btnBrowse.Visible = false;
                    mnuRefresh.Visible = false;
                }
                else
                {
                    txtIndex.Width = 390;
                    lblIndex.Text = "SOAP File:";
                    btnBrowse.Visible = true;
                    mnuRefresh.Visible = true;
                }
            }
        }
        /// <summary>
        /// Used as the starting folder of the Browse dialog.
        /// </summary>
        public string SoapLocation = "";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public SoapForm()
        {
            InitializeComponent();
            // Taken after InitializeComponent, so the form cannot be shrunk below its designed
            // size.
            this.MinimumSize = this.Size;
        }
        public SoapForm(string soapResp, string index)
            : this()
        {
            LoadSoap(soapResp, index);
        }

        public void LoadSoap(string soapResp, string index)
        {
            // The raw tab gets the text unchanged, with the caret at the start and nothing
            // selected.
            xmlReturnBox.Text = soapResp;
            xmlReturnBox.SelectionLength = 0;
            xmlReturnBox.SelectedText = "";
            xmlReturnBox.SelectionStart = 0;
            xmlReturnBox.DeselectAll();
            rtSoapDisplay.Text = soapResp;

            // Keeps URL-like text in the SOAP from being turned into links.
            rtSoapDisplay.DetectUrls = false;

            this.txtIndex.Text = index;
            string XmlData;
            int XmlBeginPos = -1;
            int XmlPos = 0;
            int LastPos = -1;
            StringBuilder format = new StringBuilder();
            // Each pass copies the text between XmlPos and the next block as one line, then adds
            // the indented block. Example: "HDR<?xml?><a/>..." is not a full block, but "HDR<?xml
            // version='1.0'?><a>x</a>TAIL" gives "HDR", then the indented block, and LastPos ends
            // up just after "</a>". The next call finds no "<?", so the loop stops and "TAIL" is
            // added below. For empty input the loop never runs and the formatted tab is left
            // empty.
            while (GetXmlData(soapResp, XmlPos, out XmlData, out XmlBeginPos, out LastPos))
            {
                if (XmlData != "")
                {
                    format.AppendLine(soapResp.Substring(XmlPos, XmlBeginPos - XmlPos));
                    format.Append(BuildIndentedXml(XmlData));
                }
                // Continues the scan after the block. Text after the last complete block,
                // including any block that could not be matched, is added unformatted below.
                XmlPos = LastPos;
            }
            if (XmlPos < soapResp.Length)
            {
                format.AppendLine(soapResp.Substring(XmlPos));
            }
            rtSoapDisplay.Text = format.ToString();
        }
        /// <summary>
        /// On a parse error the block is returned exactly as it was given, and the message goes
        /// only to the console.
        /// </summary>
        private string BuildIndentedXml(string XmlData)
        {
            string retData = XmlData;
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            try
            {
                doc.LoadXml(XmlData);
                // The node walk keeps only declarations, elements and text nodes. Comments and
                // CDATA in the block are dropped.
                retData = BuildIndentedXml(doc.ChildNodes);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return retData;
        }
        /// <summary>
        /// Example: &lt;a x="1"&gt;&lt;b&gt;hi&lt;/b&gt;&lt;/a&gt; at depth 0 gives the lines &lt;a
        /// x="1"&gt;, then a tab and &lt;b&gt;, then two tabs and hi, then a tab and &lt;/b&gt;,
        /// then &lt;/a&gt;. Empty elements are written as an open and close pair.
        /// </summary>
        private string BuildIndentedXml(XmlNodeList xdData)
        {
            StringBuilder result = new StringBuilder();
            foreach (System.Xml.XmlNode node in xdData)
            {
                if (node.NodeType == System.Xml.XmlNodeType.XmlDeclaration)
                {
                    result.AppendLine(node.OuterXml);
                }
                else if (node.NodeType == System.Xml.XmlNodeType.Element)
                {
                    string text = XmlTagBegin + node.Name + " ";
                    foreach (XmlNode attrib in node.Attributes)
                    {
                        // Attributes are written through OuterXml, so their values stay escaped.
                        text += attrib.OuterXml + " ";
                    }
                    result.AppendLine(GetXmlIndent() + text.Trim() + XmlTagEnd);
                    XmlIndent++;
                    text = this.BuildIndentedXml(node.ChildNodes);
                    if (text != "" && text != null)
                    {
                        result.Append(text);
                    }
                    XmlIndent--;
                    text = XmlTagBegin + "/" + node.Name + XmlTagEnd;
                    result.AppendLine(GetXmlIndent() + text);
                }
                else if (node.NodeType == System.Xml.XmlNodeType.Text)
                {
                    // Value is the decoded text, so an escaped "&lt;" shows up as "<".
                    string addText = node.Value;
                    // Text that is itself XML beginning with "<?" is parsed and indented at the
                    // current depth.
                    if (node.Value.StartsWith(XmlBegin))
                    {
                        addText = BuildIndentedXml(node.Value);
                    }
                    
                    result.AppendLine(GetXmlIndent() + addText);
                }
            }
            return result.ToString();
        }
        /// <summary>
        /// Returns one tab per level of XmlIndent, or an empty string at depth zero.
        /// </summary>
        private string GetXmlIndent()
        {
            string result = "";
            for (int i = 0; i < XmlIndent; i++)
            {
                result += "\t";
            }
            return result;
        }
        /// <summary>
        /// Finds "&lt;?" at or after StartPos, then the next "&lt;" (the root element), reads its
        /// name up to the first space or '&gt;', and looks for the first "&lt;/name&gt;" after
        /// that. If any step fails it returns false, with XmlData set to "" and both positions set
        /// to -1. A root written as "&lt;a/&gt;" gives the name "a/", whose closing tag is never
        /// found.
        /// </summary>
        private bool GetXmlData(string Soap, int StartPos, out string XmlData, out int XmlBeginPos, out int LastPos)
        {
            string XmlBelower = this.XmlBegin;
            string XmlBTBelower = this.XmlTagBegin;
            XmlData = "";
            XmlBeginPos = -1;
            LastPos = -1;
            bool bRet = false;
            //chk for <?
            int BeginXmlCharPos = -1;
            int BeginCharTagPos = -1;
            string EndTag = "";
            BeginXmlCharPos = Soap.IndexOf(XmlBelower, StartPos);
            if (BeginXmlCharPos != -1)
            {
                XmlBeginPos = BeginXmlCharPos;
                // Starts one character past "<?" so that its own "<" is not picked up as the root
                // tag.
                BeginCharTagPos = Soap.IndexOf(XmlBTBelower, BeginXmlCharPos + this.XmlTagBegin.Length);
                if (BeginCharTagPos != -1)
                {
                    int indexOfFirstSpace = Soap.IndexOfAny(new char[] { ' ', '>' }, BeginCharTagPos);
                    if (indexOfFirstSpace != -1)
                    {
                        // Example: "<soap:Envelope xmlns:soap=..." stops at the space and gives
                        // the EndTag "</soap:Envelope>".
                        EndTag = this.XmlTagBegin + "/" + Soap.Substring(BeginCharTagPos + 1, indexOfFirstSpace - (BeginCharTagPos + 1)) + this.XmlTagEnd;
                        BeginCharTagPos = Soap.IndexOf(EndTag, indexOfFirstSpace);
                        if (BeginCharTagPos != -1)
                        {
                            // The block runs from "<?" through the end of the closing tag.
                            XmlData = Soap.Substring(BeginXmlCharPos, (BeginCharTagPos - BeginXmlCharPos) + EndTag.Length);
                            LastPos = BeginCharTagPos + EndTag.Length;
                            bRet = true;
                        }
                    }
                }
            }
            return bRet;
        }

        void CloseBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This button is hidden, and its handler only closes the form.
        /// </summary>
        void exportBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// CheckOnClick has already changed Checked by the time this runs, so both boxes follow the
        /// new state.
        /// </summary>
        private void mnuWrapText_Click(object sender, EventArgs e)
        {
            this.rtSoapDisplay.WordWrap = this.mnuWrapText.Checked;
            this.xmlReturnBox.WordWrap = this.mnuWrapText.Checked;
        }

        private void rtSoapDisplay_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                if (e.Shift)
                {
                    FindPreviousRTF(this.txtFind.Text);
                }
                else
                {
                    FindNextRTF(this.txtFind.Text);
                }
            }
        }
        /// <summary>
        /// FindNext
        /// </summary>
        /// <param name="item">item to find</param>
        /// <returns></returns>
        public bool FindNextRTF(string Item)
        {
            // Searching from one character past the current selection lets repeated F3 presses
            // move on past the current match. Example: in "ab ab ab" with the selection at 3, the
            // search starts at 4 and finds 6. From 6 it finds nothing, so it wraps to 0. The
            // search is not case-sensitive, and the method returns false whether or not it finds a
            // match.
            int fromPos = this.rtSoapDisplay.SelectionStart + 1;
            if (fromPos > this.rtSoapDisplay.TextLength)
            {
                fromPos = 0;
            }
            int startIndex = this.rtSoapDisplay.Find(Item, fromPos, RichTextBoxFinds.None);
            if (startIndex == -1)
            {
                startIndex = this.rtSoapDisplay.Find(Item, 0, RichTextBoxFinds.None);
            }
            if (startIndex != -1)
            {
                this.rtSoapDisplay.Select(startIndex, Item.Length);
            }
            else
            {
                this.rtSoapDisplay.DeselectAll();
            }
            return false;
        }
        /// <summary>
        /// Find previous
        /// </summary>
        /// <returns>True if found</returns>
        public bool FindPreviousRTF(string Item)
        {
            
            // The caret position is read before any search so that it reflects where the user left
            // it.
            int toReturn = -1;
            int beginPos = this.rtSoapDisplay.SelectionStart;
            int startIndex = this.rtSoapDisplay.Find(Item);

            // If the caret is on the first match, the reverse search from just after it returns
            // the last match in the text, which wraps around. Example: in "ab ab ab" with the
            // caret at 0, it selects 6.
            if (beginPos == startIndex)
            {
                startIndex = this.rtSoapDisplay.Find(Item, startIndex + 1, RichTextBoxFinds.Reverse);
                if (startIndex != -1)
                {
                    toReturn = startIndex;
                }
            }
            else
            {   
                // Otherwise it steps forward through the matches and keeps the last one before the
                // caret. Example: with the caret at 6 it selects 3. With the caret before the
                // first match it finds nothing and clears the selection.
                while (startIndex != -1 && startIndex < beginPos)
                {
                    toReturn = startIndex;
                    startIndex = this.rtSoapDisplay.Find(Item, startIndex + 1, RichTextBoxFinds.None);
                }
            }
            if (toReturn != -1)
            {
                this.rtSoapDisplay.Select(toReturn, Item.Length);
            }
            else
            {
                this.rtSoapDisplay.DeselectAll();
            }
            
            return false;
        }

        private void txtFind_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Index 0 is the formatted tab and index 1 is the raw tab. Focus moves to the box
                // so the selection can be seen.
                if (tcSoapView.SelectedIndex == 0)
                {
                    this.rtSoapDisplay.Focus();
                    FindNextRTF(this.txtFind.Text);
                }
                else if (tcSoapView.SelectedIndex == 1)
                {
                    this.xmlReturnBox.Focus();
                    FindNextTXT(this.txtFind.Text);
                }
            }
        }

        private void xmlReturnBox_KeyUp(object sender, KeyEventArgs e)
        {
            //Keys.F3 = 114 keycode 
            if (e.KeyCode == Keys.F3)
            {
                if (e.Shift)
                {
                    FindPreviousTXT(this.txtFind.Text);
                }
                else
                {
                    FindNextTXT(this.txtFind.Text);
                }
            }
        }
        /// <summary>
        /// FindNext
        /// </summary>
        /// <param name="item">item to find</param>
        /// <returns></returns>
        public bool FindNextTXT(string Item)
        {
            // Works the same way as FindNextRTF but uses a case-insensitive string search in the
            // current culture. ScrollToCaret brings the match into view, since Select alone does
            // not scroll a TextBox.
            int fromPos = this.xmlReturnBox.SelectionStart + 1;
            if (fromPos > this.xmlReturnBox.Text.Length)
            {
                fromPos = 0;
            }
            int startIndex = this.xmlReturnBox.Text.IndexOf(Item, fromPos , StringComparison.CurrentCultureIgnoreCase); 
            if (startIndex == -1)
            {
                startIndex = this.xmlReturnBox.Text.IndexOf(Item, 0, StringComparison.CurrentCultureIgnoreCase);
            }
            if (startIndex != -1)
            {
                this.xmlReturnBox.Select(startIndex, Item.Length);
                this.xmlReturnBox.ScrollToCaret();
            }
            else
            {
                this.xmlReturnBox.DeselectAll();
            }
            return false;
        }
        /// <summary>
        /// Find previous
        /// </summary>
        /// <returns>True if found</returns>
        public bool FindPreviousTXT(string Item)
        {
            
            int toReturn = -1;
            int beginPos = this.xmlReturnBox.SelectionStart;
            int startIndex = this.xmlReturnBox.Text.IndexOf(Item, StringComparison.CurrentCultureIgnoreCase);
           
            // If the caret is on the first match, LastIndexOf wraps to the last occurrence.
            // Otherwise the loop below keeps the last match that starts before the caret.
            if (beginPos == startIndex)
            {
                startIndex = this.xmlReturnBox.Text.LastIndexOf(Item, StringComparison.CurrentCultureIgnoreCase);
                if (startIndex != -1)
                {
                    toReturn = startIndex;
                }
            }
            else
            {   
                while (startIndex != -1 && startIndex < beginPos)
                {
                    toReturn = startIndex;
                    startIndex = this.xmlReturnBox.Text.IndexOf(Item, startIndex + 1, StringComparison.CurrentCultureIgnoreCase);
                }
            }
            if (toReturn != -1)
            {
                this.xmlReturnBox.Select(toReturn, Item.Length);
                this.xmlReturnBox.ScrollToCaret();
            }
            else
            {
                this.xmlReturnBox.DeselectAll();
            }
            
            return false;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.InitialDirectory = SoapLocation;
            openDialog.Multiselect = false;
            openDialog.DefaultExt = ".log";
            openDialog.Filter = "All files *.*|*.*|Log files *.log|*.log|Xml files *.xml|*.xml";
            // FilterIndex starts at 1, so the dialog opens with the log files filter selected.
            openDialog.FilterIndex = 2;
            if ( openDialog.ShowDialog() == DialogResult.OK)
            {
                this.LoadSoapFile(openDialog.FileName);
            }
        }
        private void LoadSoapFile(string FileToShow)
        {
            try
            {
                // The whole file is read as one string. Its path is passed as the index, so
                // txtIndex shows it and Refresh can read it again.
                System.IO.StreamReader theFile = new System.IO.StreamReader(FileToShow);
                string  sData = theFile.ReadToEnd();
                theFile.Close();
                this.LoadSoap(sData, FileToShow);
            }
            catch (Exception ex)
            {
                // Any read error is shown in a message box, and the text already loaded stays as
                // it was.
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SoapForm_Load(object sender, EventArgs e)
        {
            // In file view, a path already placed in txtIndex through LoadSoap is read from disk
            // again when the form opens. This replaces whatever text the constructor loaded.
            if (!bPerformanceView)
            {
                if (File.Exists(txtIndex.Text))
                {
                    LoadSoapFile(txtIndex.Text);
                }
            }
        }

        private void mnuRefresh_Click(object sender, EventArgs e)
        {
            // Reads the current file again to pick up changes. If the file is missing, nothing
            // happens.
            if (File.Exists(txtIndex.Text))
            {
                LoadSoapFile(txtIndex.Text);
            }
        }
    }
}
