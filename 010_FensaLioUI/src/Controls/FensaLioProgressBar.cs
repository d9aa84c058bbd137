using System.Drawing;
using System.Windows.Forms;

namespace FensaLio.UI.Controls
{
    /// <summary>
    /// A progress bar with a text over it: the percentage done, or CustomText.
    /// </summary>
    public class FensaLioProgressBar : ProgressBar
    {
        public FensaLioProgressBar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public ProgressBarDisplayText DisplayStyle { get; set; }

        public string CustomText { get; set; }

        private string DisplayText
        {
            get
            {
                if (DisplayStyle == ProgressBarDisplayText.CustomText)
                {
                    return CustomText ?? string.Empty;
                }
                int range = Maximum - Minimum;
                return (range > 0 ? (Value - Minimum) * 100 / range : 0) + "%";
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rect = ClientRectangle;
            e.Graphics.FillRectangle(SystemBrushes.Control, rect);
            int range = Maximum - Minimum;
            if (range > 0)
            {
                var done = new Rectangle(rect.X, rect.Y, rect.Width * (Value - Minimum) / range, rect.Height);
                e.Graphics.FillRectangle(SystemBrushes.Highlight, done);
            }
            ControlPaint.DrawBorder(e.Graphics, rect, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            TextRenderer.DrawText(e.Graphics, DisplayText, Font, rect, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
