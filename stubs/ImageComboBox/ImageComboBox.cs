// Stand-in for the third-party ImageComboBox (not to be had): a drop-down list whose items each show an
// image of the combo's ImageList (by ImageIndex) before their text, indented by IndentLevel x Indent.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ImageComboBox
{
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }

        public ImageComboBoxItem(string text, int imageIndex)
        {
            Text = text;
            ImageIndex = imageIndex;
        }

        public string Text { get; set; } = "";
        public int ImageIndex { get; set; } = -1;

        /// <summary>The image's key in the ImageList ("(none)" for no image); ImageIndex is used when it is set.</summary>
        public string Image { get; set; } = "(none)";

        public int IndentLevel { get; set; }
        public Font Font { get; set; }

        /// <summary>Any object the item stands for.</summary>
        public object Item { get; set; }

        public override string ToString() { return Text; }
    }

    public class ImageComboBox : ComboBox
    {
        public ImageComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        public ImageList ImageList { get; set; }

        /// <summary>Pixels per indent level.</summary>
        public int Indent { get; set; } = 10;

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                object o = Items[e.Index];
                var item = o as ImageComboBoxItem;
                int x = e.Bounds.X + 1;
                if (item != null)
                {
                    x += item.IndentLevel * Indent;
                    int index = item.ImageIndex;
                    if (index < 0 && ImageList != null && item.Image != null && ImageList.Images.ContainsKey(item.Image))
                        index = ImageList.Images.IndexOfKey(item.Image);
                    if (ImageList != null && index >= 0 && index < ImageList.Images.Count)
                    {
                        Size s = ImageList.ImageSize;
                        e.Graphics.DrawImage(ImageList.Images[index], x, e.Bounds.Y + (e.Bounds.Height - s.Height) / 2, s.Width, s.Height);
                        x += s.Width + 2;
                    }
                }
                Font font = item?.Font ?? e.Font ?? Font;
                Color fore = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
                var r = new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height);
                TextRenderer.DrawText(e.Graphics, o.ToString(), font, r, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
