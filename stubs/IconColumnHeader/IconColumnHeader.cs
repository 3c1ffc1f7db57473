// Stand-in for the third-party DataGridViewIconHeader (not to be had): a column header cell that draws
// an image at its left, inside ImagePadding, before the header text.
using System.Drawing;
using System.Windows.Forms;

namespace DataGridViewIconHeader
{
    public class IconColumnHeader : DataGridViewColumnHeaderCell
    {
        private Image image;
        private Padding imagePadding = new Padding(2);

        public Image Image
        {
            get { return image; }
            set { image = value; DataGridView?.InvalidateCell(this); }
        }

        public Padding ImagePadding
        {
            get { return imagePadding; }
            set { imagePadding = value; DataGridView?.InvalidateCell(this); }
        }

        public override object Clone()
        {
            var copy = (IconColumnHeader)base.Clone();
            copy.image = image;
            copy.imagePadding = imagePadding;
            return copy;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (image == null)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue,
                    errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            // The text moves right to leave room for the image.
            int room = imagePadding.Left + image.Width + imagePadding.Right;
            var style = (DataGridViewCellStyle)cellStyle.Clone();
            style.Padding = new Padding(cellStyle.Padding.Left + room, cellStyle.Padding.Top, cellStyle.Padding.Right, cellStyle.Padding.Bottom);
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue,
                errorText, style, advancedBorderStyle, paintParts);
            int height = System.Math.Min(image.Height, cellBounds.Height - imagePadding.Vertical);
            if (height <= 0)
                return;
            int y = cellBounds.Y + imagePadding.Top + (cellBounds.Height - imagePadding.Vertical - height) / 2;
            graphics.DrawImage(image, new Rectangle(cellBounds.X + imagePadding.Left, y, image.Width * height / image.Height, height));
        }
    }
}
