using System.Drawing;
using System.Windows.Forms;
using NUnit.Framework;
using Parts.Forms;
using Parts.Windows;

namespace Tests.Native
{
    [TestFixture]
    public class WindowsStandInTests
    {
        [Test]
        public void MoveableLabelSizesItselfToItsText()
        {
            using (Form form = new Form())
            {
                MoveableLabel label = new MoveableLabel();
                form.Controls.Add(label);
                form.Show();
                label.Text = "A label to size";
                Size border = label.Size - label.ClientSize;
                using (Graphics g = label.CreateGraphics())
                {
                    Size text = TextRenderer.MeasureText(g, label.Text, label.Font, new Size(int.MaxValue, int.MaxValue), TextFormatFlags.NoPadding);
                    Assert.AreEqual(text.Width + border.Width, label.Width);
                    Assert.AreEqual(text.Height + border.Height, label.Height);
                }
            }
        }

        [Test]
        public void BecomeUserRefusesUnknownUserAndWrongPassword()
        {
            Assert.IsNull(Impersonate.BecomeUser(".", "no-such-user-here", "secret"));
            Assert.IsNull(Impersonate.BecomeUser(".", "root", "not-the-password"));
        }
    }
}
