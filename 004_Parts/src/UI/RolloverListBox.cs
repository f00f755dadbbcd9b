/*
 * A list box that keeps at most MaxSize entries: adding an item at one end first removes entries
 * from the other end until the new item fits.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Parts.UI
{
	public class RolloverListBox : ListBox
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}
		#endregion
		private long maxSize = 0;
		public long MaxSize
		{
			get
			{
				return maxSize;
			}
			set
			{
				// Changing the limit removes nothing by itself; existing items are trimmed on the
				// next PrependItem or AppendItem.
				maxSize = value;
			}
		}
		/// <summary>
		/// The parameterless constructor uses a limit of 200.
		/// </summary>
		public RolloverListBox():this(200)
		{}

		public RolloverListBox(int maxSize)
		{
			// Required for Windows.Forms Class Composition Designer support
			InitializeComponent();
			this.maxSize = maxSize;
		}
		public void PrependItem(object o)
		{
			// With a limit of 3 and 3 items, the last item is removed before the insert, which
			// leaves 3.
			while(Items.Count+1 > maxSize)
			{
				Items.RemoveAt(Items.Count-1);
			}
			Items.Insert(0,o);
		}
		public void AppendItem(object o)
		{
			// Appending trims from the front, so the entries at the top are dropped first.
			while(Items.Count+1 > maxSize)
			{
				Items.RemoveAt(0);
			}
			Items.Add(o);
		}
	}
}
