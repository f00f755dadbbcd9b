/*
 * A Windows Forms label that the user can drag around its parent and that resizes itself to fit
 * its text whenever Text or Font is set. Mouse-down records the grab point and swaps the cursor,
 * mouse-move repositions the label while dragging, and mouse-up ends the drag. Sizing measures the
 * text with TextRenderer and adds the border and the GDI overhang, which is read through P/Invoke.
 * The label is saved by copying its visible properties into a MoveableLabelState stored under the
 * key "state", and the deserializing constructor reads it back from that key.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace Parts.Forms
{
	[Serializable]
	public class MoveableLabel : Label, ISerializable
    {
        #region Extern...Yuck
        /// <summary>
        /// Mirrors the GDI TEXTMETRIC layout field for field; with CharSet.Auto the char fields
        /// marshal as two bytes on Unicode systems, which matches the wide form of GetTextMetrics.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        internal struct TEXTMETRIC
        {
            public int tmHeight;
            public int tmAscent;
            public int tmDescent;
            public int tmInternalLeading;
            public int tmExternalLeading;
            public int tmAveCharWidth;
            public int tmMaxCharWidth;
            public int tmWeight;
            public int tmOverhang;
            public int tmDigitizedAspectX;
            public int tmDigitizedAspectY;
            public char tmFirstChar;
            public char tmLastChar;
            public char tmDefaultChar;
            public char tmBreakChar;
            public byte tmItalic;
            public byte tmUnderlined;
            public byte tmStruckOut;
            public byte tmPitchAndFamily;
            public byte tmCharSet;
        }
        
        [DllImport("Gdi32.dll", CharSet= CharSet.Auto)]
        private static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);

        [DllImport("Gdi32.dll", CharSet = CharSet.Auto)]
        private static extern bool GetTextMetrics(IntPtr hdc, out TEXTMETRIC lptm);
        
        [DllImport("Gdi32.dll", CharSet=CharSet.Auto)]
        private static extern bool DeleteObject(IntPtr hdc);
        #endregion
        #region Member variables and properties
        string hyperlink;
        /// <summary>
        /// Setting a non-null link for the first time saves the current ForeColor and paints the
        /// text blue; replacing one link with another keeps the first saved color. Clearing the
        /// link restores the saved color only if the text is still blue, so a color chosen while
        /// the label was linked is kept.
        /// </summary>
        public string Hyperlink {
            get{return hyperlink;}
            set {
                bool wasLinked = hyperlink != null;
                hyperlink = value;
                if (hyperlink != null)
                {
                    if (!wasLinked)
                        savedColor = this.ForeColor;
                    this.ForeColor = Color.Blue;
                } else if (this.ForeColor == Color.Blue)
                    this.ForeColor = savedColor;
            }
        }
        /// <summary>
        /// Converts a fixed 10-point gap to pixels at the horizontal DPI: at 96 DPI, 10 × 96/72 =
        /// 13.33, which truncates to 13.
        /// </summary>
        public int SpaceInPixels
        {
            get {
                System.Drawing.Graphics graphics = this.CreateGraphics();
                float dpix = graphics.DpiX;
                graphics.Dispose();
                int pointsperinch = 72;
                float pixelsperpoint = dpix / pointsperinch;
                int space = 10;
                return (int)(space * pixelsperpoint);
            }
        }
        /// <summary>
        /// Drag state: moving is true between mouse-down and mouse-up, offset is the grab point in
        /// the label's own client coordinates, and cursor holds the cursor to restore when the drag
        /// ends.
        /// </summary>
        bool moving = false;
        System.Drawing.Point offset;
        System.Windows.Forms.Cursor cursor;
        /// <summary>
        /// The ForeColor that was in effect before a hyperlink was first set, restored when the
        /// link is cleared.
        /// </summary>
        Color savedColor;
        #endregion

        #region Constructors and initialization
        public MoveableLabel()
            : base()
        {
            this.MouseDown += new MouseEventHandler(MoveableLabel_MouseDown);
            this.MouseMove += new MouseEventHandler(MoveableLabel_MouseMove);
            this.MouseUp += new MouseEventHandler(MoveableLabel_MouseUp);
        }

        /// <summary>
        /// Chaining to this() wires up the drag handlers. Setting Text and Font here triggers
        /// PaintLabel. ForeColor is applied after Hyperlink, so the stored color replaces the blue
        /// that Hyperlink sets.
        /// </summary>
        public MoveableLabel( SerializationInfo information,
                              StreamingContext context)
            : this()
        {
            MoveableLabelState state = (MoveableLabelState)information.GetValue("state", typeof(MoveableLabelState));
            this.Location = state.position;
            this.Font = new System.Drawing.Font(new FontFamily(state.fontfamilyname), state.fontsize, state.fontstyle, GraphicsUnit.Point);
            this.Size = state.size;
            this.Text = state.text;
            this.Hyperlink = state.hyperlink;
            this.ForeColor = state.forecolor;
        }
        #endregion

        #region Event handlers
        void MoveableLabel_MouseUp(object sender, MouseEventArgs e)
        {
            moving = false;
            this.Cursor = cursor;
        }
        /// <summary>
        /// Setting either Text or Font calls PaintLabel, so the label is resized to fit its current
        /// text after every change.
        /// </summary>
        public override string Text
        {
            get{ return base.Text; }
            set{
                base.Text = value;
                PaintLabel();
            }
        }
        public override System.Drawing.Font Font
        {
            get { return base.Font; }
            set {
                base.Font = value;
                PaintLabel();
            }
        }

        void MoveableLabel_MouseMove(object sender, MouseEventArgs e)
        {
            if (moving)
            {
                // Cursor.Position is in screen coordinates. Converting it to the parent's client
                // space and subtracting the grab offset keeps the grabbed point under the pointer:
                // grabbed at (5,3) with the pointer at (100,50) in the parent, the label moves to
                // (95,47).
                System.Drawing.Point mousePointOnParent = this.Parent.PointToClient(Cursor.Position);
                System.Drawing.Point newLocation = new System.Drawing.Point(mousePointOnParent.X - offset.X, mousePointOnParent.Y - offset.Y);
                this.Location = newLocation;
            }
        }

        void MoveableLabel_MouseDown(object sender, MouseEventArgs e)
        {
            cursor = this.Cursor;
            this.Cursor = Cursors.SizeAll;
            offset = e.Location;
            moving = true;
        }
        #endregion

        #region Serialization
        /// <summary>
        /// Packs location, size, text, font and colors into one MoveableLabelState under the key
        /// "state", the same key the deserializing constructor reads.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            MoveableLabelState state = new MoveableLabelState();
            state.position = this.Location;
            state.size = this.Size;
            state.text = this.Text;
            state.fontsize = this.Font.SizeInPoints;
            state.fontfamilyname = this.Font.FontFamily.Name;
            state.fontstyle = this.Font.Style;
            state.hyperlink = this.Hyperlink;
            state.forecolor = this.ForeColor;
            info.AddValue("state", state);
        }
        #endregion

        #region Painting
        /// <summary>
        /// Selects a GDI copy of the font into the device context, reads its metrics, then restores
        /// the previous font. The finally block deletes the created HFONT and releases the HDC even
        /// if a call throws. Only tmOverhang is returned, the extra width GDI reports for
        /// synthesized styles such as italic.
        /// </summary>
        private static int GetTextMetrics(System.Drawing.Graphics graphics, System.Drawing.Font font)
        {
            TEXTMETRIC tm;
            IntPtr hdc = graphics.GetHdc();
            IntPtr hfont;
            hfont = font.ToHfont();
                
            try
            {
                IntPtr hfontoriginal = SelectObject(hdc, hfont);
                bool retval = GetTextMetrics(hdc, out tm);
                SelectObject(hdc, hfontoriginal);
            }
            finally
            {
                DeleteObject(hfont);
                graphics.ReleaseHdc(hdc);
            }
            return tm.tmOverhang;
        }
        private void PaintLabel()
        {
            // Size minus ClientSize is the thickness of the non-client border, which is added back
            // so that the client area can hold the measured text.
            System.Drawing.SizeF constantBorders = (System.Drawing.SizeF)(this.Size - this.ClientSize);

            string txt = this.Text;
            int width = this.Width;
            float fontsize = this.Font.SizeInPoints;
            string fontname = this.Font.Name;
            FontStyle fontstyle = this.Font.Style;
            Font font = new Font(this.Font.Name, this.Font.SizeInPoints, this.Font.Style);
            SizeF size=new SizeF();
            System.Drawing.Graphics graphics = null;
            try
            {
                graphics = this.CreateGraphics();
                TextFormatFlags flags = TextFormatFlags.NoPadding;
                // An unbounded proposed size keeps MeasureText from wrapping, so the measured
                // width is that of the longest line.
                Size proposedSize = new Size(int.MaxValue, int.MaxValue);
                size = TextRenderer.MeasureText(graphics, txt, font, proposedSize, flags);
                int overhang = GetTextMetrics(graphics, font);
                // AutoSize is turned off so the explicit Height and Width set below are kept.
                this.AutoSize = false;
                TextAlign = ContentAlignment.TopLeft;
                FlatStyle = FlatStyle.System;
                this.Height = (int)size.Height + int.Parse(constantBorders.Height.ToString());
                // For text measuring 80×15 with 4×4 borders and no overhang, the label becomes 84
                // wide and 19 high.
                this.Width = (int)size.Width + int.Parse(constantBorders.Width.ToString()) + overhang;
            }
            finally {
                if (graphics != null)
                    graphics.Dispose();
                // This font is a temporary copy made only for measuring, so disposing it leaves
                // this.Font untouched.
                font.Dispose();
            }
        }
        #endregion
    }

	/// <summary>
	/// A serializable snapshot of a label's visible state; the font is kept as its family name,
	/// point size and style instead of as a Font object.
	/// </summary>
	[Serializable]
    class MoveableLabelState
    {
        internal string hyperlink;
        internal Color forecolor;
        internal FontStyle fontstyle;
        internal float fontsize = 10.0F;
        internal string fontfamilyname = null;
        internal string text = null;
        internal System.Drawing.Point position = new System.Drawing.Point(0,0);
        internal System.Drawing.Size size = new System.Drawing.Size(0,0);
	}
}
