using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FensaLio.UI.Controls
{
    /// <summary>
    /// A button painted as a vertical gradient from LightColor to DarkColor inside a rounded
    /// rectangle, with a border, and its image and text placed by ImageAlign and TextAlign. Being a
    /// Button, its DialogResult closes a modal form. Any of the three colours may be Transparent.
    /// </summary>
    public class GradientButton : Button
    {
        private Color _borderColor = Color.Black;
        private int _borderWidth = 1;
        private int _cornerRadius = 8;
        private Color _darkColor = Color.Silver;
        private Color _lightColor = Color.Gainsboro;
        private Corners _roundCorners = Corners.All;
        private ButtonState _state = ButtonState.Normal;

        public GradientButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        [Category("Appearance")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        [Category("Appearance")]
        public int BorderWidth
        {
            get { return _borderWidth; }
            set { _borderWidth = value; Invalidate(); }
        }

        [Category("Appearance")]
        public int CornerRadius
        {
            get { return _cornerRadius; }
            set { _cornerRadius = value; Invalidate(); }
        }

        [Category("Appearance")]
        public Color DarkColor
        {
            get { return _darkColor; }
            set { _darkColor = value; Invalidate(); }
        }

        [Category("Appearance")]
        public Color LightColor
        {
            get { return _lightColor; }
            set { _lightColor = value; Invalidate(); }
        }

        [Category("Appearance")]
        [Editor(typeof(RoundCornersEditor), typeof(UITypeEditor))]
        public Corners RoundCorners
        {
            get { return _roundCorners; }
            set { _roundCorners = value; Invalidate(); }
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            SetState(ButtonState.Hot);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            SetState(ButtonState.Normal);
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                SetState(ButtonState.Pressed);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            SetState(ClientRectangle.Contains(e.Location) ? ButtonState.Hot : ButtonState.Normal);
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rect = ClientRectangle;
            if (rect.Width <= 0 || rect.Height <= 0)
            {
                return;
            }

            // Hot lightens the gradient, Pressed turns it upside down, Disabled greys it; each keeps the colours' alpha.
            Color light = _lightColor, dark = _darkColor;
            ButtonState state = Enabled ? _state : ButtonState.Disabled;
            if (state == ButtonState.Hot)
            {
                light = Color.FromArgb(light.A, ControlPaint.Light(light));
                dark = Color.FromArgb(dark.A, ControlPaint.Light(dark));
            }
            else if (state == ButtonState.Pressed)
            {
                light = _darkColor;
                dark = _lightColor;
            }
            else if (state == ButtonState.Disabled)
            {
                light = Color.FromArgb(light.A, Color.Gainsboro);
                dark = Color.FromArgb(dark.A, Color.DarkGray);
            }

            using (GraphicsPath path = GraphUtil.RoundRectangle(rect, _cornerRadius, _roundCorners, _borderWidth))
            {
                using (var brush = new LinearGradientBrush(rect, light, dark, LinearGradientMode.Vertical))
                {
                    g.FillPath(brush, path);
                }
                if (_borderWidth > 0)
                {
                    using (var pen = new Pen(_borderColor, _borderWidth))
                    {
                        g.DrawPath(pen, path);
                    }
                }
            }

            Rectangle content = Rectangle.Inflate(rect, -(_borderWidth + 2), -(_borderWidth + 2));
            Image image = GetImage();
            if (image != null)
            {
                Rectangle imageRect = Align(new Rectangle(Point.Empty, image.Size), content, ImageAlign);
                if (Enabled)
                {
                    g.DrawImage(image, imageRect);
                }
                else
                {
                    ControlPaint.DrawImageDisabled(g, image, imageRect.X, imageRect.Y, Color.Transparent);
                }
                // The image list gives a new copy of its picture on each read.
                if (ImageList != null)
                {
                    image.Dispose();
                }
            }

            TextRenderer.DrawText(g, Text, Font, content, Enabled ? ForeColor : SystemColors.GrayText,
                TextFlags(TextAlign) | TextFormatFlags.WordBreak | (ShowKeyboardCues ? TextFormatFlags.Default : TextFormatFlags.HidePrefix));
        }

        private Image GetImage()
        {
            if (ImageList != null && ImageIndex >= 0 && ImageIndex < ImageList.Images.Count)
            {
                return ImageList.Images[ImageIndex];
            }
            return ImageList == null ? Image : null;
        }

        private void SetState(ButtonState state)
        {
            if (_state != state)
            {
                _state = state;
                Invalidate();
            }
        }

        private static Rectangle Align(Rectangle item, Rectangle area, ContentAlignment alignment)
        {
            int x = area.X + (area.Width - item.Width) / 2;
            int y = area.Y + (area.Height - item.Height) / 2;
            if ((alignment & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0)
            {
                x = area.X;
            }
            else if ((alignment & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
            {
                x = area.Right - item.Width;
            }
            if ((alignment & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0)
            {
                y = area.Y;
            }
            else if ((alignment & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
            {
                y = area.Bottom - item.Height;
            }
            return new Rectangle(x, y, item.Width, item.Height);
        }

        private static TextFormatFlags TextFlags(ContentAlignment alignment)
        {
            TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
            if ((alignment & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0)
            {
                flags = TextFormatFlags.Left | TextFormatFlags.VerticalCenter;
            }
            else if ((alignment & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
            {
                flags = TextFormatFlags.Right | TextFormatFlags.VerticalCenter;
            }
            if ((alignment & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0)
            {
                flags = (flags & ~TextFormatFlags.VerticalCenter) | TextFormatFlags.Top;
            }
            else if ((alignment & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
            {
                flags = (flags & ~TextFormatFlags.VerticalCenter) | TextFormatFlags.Bottom;
            }
            return flags;
        }
    }
}
