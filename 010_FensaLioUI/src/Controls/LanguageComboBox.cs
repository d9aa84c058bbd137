using System.Drawing;
using System.Windows.Forms;

namespace FensaLio.UI.Controls
{
    /// <summary>
    /// A language picker whose items are DropDownItems, drawn with their flag before the text.
    /// </summary>
    public class LanguageComboBox : ComboBox
    {
        public LanguageComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                var item = Items[e.Index] as DropDownItem;
                int x = e.Bounds.X + 2;
                if (item != null && item.Image != null)
                {
                    e.Graphics.DrawImage(item.Image, x, e.Bounds.Y + (e.Bounds.Height - item.Image.Height) / 2);
                    x += item.Image.Width + 4;
                }
                var textBounds = new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height);
                TextRenderer.DrawText(e.Graphics, Items[e.Index].ToString(), e.Font, textBounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
