/*
 * Draws a message across the list while it has no items, with text, font and position taken from
 * the optional delegates or else from the "No_items_to_show" resource string, the control's font
 * and centring. On Windows, WndProc draws it after the base handling of each WM_PAINT. Under Mono,
 * the inner item control's Paint event calls PaintNoItemsText instead. _emptyTextMsgShown records
 * that the text was drawn, so that the first paint with items present invalidates the control once
 * to clear it.
 */
namespace FensaLio.UI.Controls
{
    using ResourceManager;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    public class DoubleBufferedListView : ListView
    {
        /// <summary>
        /// Optional; each delegate is called on every paint, so its result can change between
        /// paints.
        /// </summary>
        public EmptyListViewTextDelegate GetNoRecordsText = null;
        public EmptyListViewFontDelegate GetNoRecordsTextFont = null;
        public EmptyListViewPointDelegate GetNoRecordsTextPoint = null;
        /// <summary>
        /// Set while the empty-list text is on screen, so that a later paint with items present
        /// knows to repaint the text away.
        /// </summary>
        private bool _emptyTextMsgShown = false;
        private const int WM_PAINT = 0x000F;

        public DoubleBufferedListView()
        {
            this.DoubleBuffered = true;

            // Under Mono no WM_PAINT reaches WndProc: the items are painted by an inner control that covers the
            // ListView, so there the text is drawn when that inner control paints.
            var itemControl = typeof(ListView).GetField("item_control", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(this) as Control;
            // The field lookup gives null where ListView has no such field, as on Windows, and
            // then no handler is attached.
            if (itemControl != null)
            {
                itemControl.Paint += (sender, e) => this.PaintNoItemsText(e.Graphics, itemControl.Size);
            }
        }

        public delegate Font EmptyListViewFontDelegate();
        public delegate Point EmptyListViewPointDelegate();
        public delegate string EmptyListViewTextDelegate();

        protected override void WndProc(ref Message m)
        {
            // The base painting runs first so that the text is drawn on top of it rather than
            // painted over.
            base.WndProc(ref m);

            // Trap the WM_PAINT message.
            if (m.Msg == WM_PAINT)
            {
                string noResultMessage = this.GetNoRecordsText != null ? this.GetNoRecordsText() : ResourceManager.Instance.GetString("No_items_to_show");

                // An empty string from GetNoRecordsText turns the text off even when the list is
                // empty.
                if (this.Items.Count == 0 && !string.IsNullOrEmpty(noResultMessage))
                {
                    this._emptyTextMsgShown = true;
                    
                    // Draw the custom text
                    using (Graphics g = CreateGraphics())
                    {
                        Font emptyListFont = this.GetNoRecordsTextFont != null ? this.GetNoRecordsTextFont() : this.Font;
                        Size textSize = g.MeasureString(noResultMessage, emptyListFont).ToSize();
                        // Centred by default: a 200x100 control with an 80x14 text gives the point
                        // (60, 43).
                        Point textPoint = this.GetNoRecordsTextPoint != null ? this.GetNoRecordsTextPoint() : new Point((Width - textSize.Width) / 2, (Height - textSize.Height) / 2);
                        g.DrawString(noResultMessage, emptyListFont, SystemBrushes.WindowText, textPoint.X, textPoint.Y);
                    }
                }

                else if (this._emptyTextMsgShown)
                {
                    // Repaints the whole control so the text drawn through CreateGraphics is
                    // erased; clearing the flag keeps this to one repaint.
                    this.Invalidate();
                    this._emptyTextMsgShown = false;
                }
            }
        }

        /// <summary>
        /// Draws the text that WndProc draws for an empty list, on the graphics of an area of the given size.
        /// </summary>
        private void PaintNoItemsText(Graphics g, Size area)
        {
            string noResultMessage = this.GetNoRecordsText != null ? this.GetNoRecordsText() : ResourceManager.Instance.GetString("No_items_to_show");
            if (this.Items.Count == 0 && !string.IsNullOrEmpty(noResultMessage))
            {
                Font emptyListFont = this.GetNoRecordsTextFont != null ? this.GetNoRecordsTextFont() : this.Font;
                Size textSize = g.MeasureString(noResultMessage, emptyListFont).ToSize();
                // Centres within the given area (the inner control) rather than within the
                // ListView's own Width and Height.
                Point textPoint = this.GetNoRecordsTextPoint != null ? this.GetNoRecordsTextPoint() : new Point((area.Width - textSize.Width) / 2, (area.Height - textSize.Height) / 2);
                g.DrawString(noResultMessage, emptyListFont, SystemBrushes.WindowText, textPoint.X, textPoint.Y);
            }
        }
    }
}
