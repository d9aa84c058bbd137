/*
 * Holds the state and painting of one button drawn inside an OutlookBar. Setters for Font, colors,
 * Image and Text call the parent's Invalidate so the bar repaints, while Enabled, Visible, Tag and
 * XMargin only store the value. Size comes from the parent (its ButtonHeight, and its width less
 * 2), with 30 and 60 as fallbacks when parent is null. PaintButton takes the selection and hover
 * state, fills a gradient from the parent's color pairs, then draws text and image offset by
 * XMargin.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace FensaLio.UI.Controls
{
public class OutlookBarButton
{
    public string ResourceKey { get; set; }

    /// <summary>
    /// Creates a fresh OutlookBar as parent, so the invalidating setters have a target and Height
    /// and Width follow that bar.
    /// </summary>
    public OutlookBarButton()
    {
        parent = new OutlookBar();
        this.text = "";
    }

    public OutlookBarButton(OutlookBar parent)
    {
        // text starts empty rather than null because PaintButton reads text.Length.
        this.parent = parent;
        this.text = "";
    }

    internal OutlookBar Parent
    {
        get { return (parent); }
        set { parent = value; }
    }

    [Description("Indicates wether the button is enabled")]
    [Category("Behavior")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public Boolean Enabled
    {
        get { return (enabled); }
        set { enabled = value; }
    }

    public Font Font
    {
        get { return (_font); }
        set
        {
            // Repaint is requested only when the value actually changes; Image and Text invalidate
            // on every assignment.
            if (_font != value)
            {
                this._font = value;
                this.parent.Invalidate();
            }
        }
    }

    public Color FontColor
    {
        get { return (_fontColor); }
        set
        {
            if (_fontColor != value)
            {
                this._fontColor = value;
                this.parent.Invalidate();
            }
        }
    }

    public Int32 Height => parent != null ? parent.ButtonHeight : 30;

    [Description("The image that will be displayed on the button")]
    [Category("Data")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public Image Image
    {
        get { return (image); }
        set
        {
            this.image = value;
            this.parent.Invalidate();
        }
    }

    public Color SelectedFontColor
    {
        get { return (_selectedFontColor); }
        set
        {
            if (_selectedFontColor != value)
            {
                this._selectedFontColor = value;
                this.parent.Invalidate();
            }
        }
    }

    [Description("User-defined data to be associated with the button")]
    [Category("Appearance")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public object Tag
    {
        get { return (tag); }
        set { tag = value; }
    }

    [Description("The text that will be displayed on the button")]
    [Category("Appearance")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public String Text
    {
        get { return (text); }
        set
        {
            text = value;
            this.parent.Invalidate();
        }
    }

    [Description("Indicates wether the button is visible")]
    [Category("Behavior")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public Boolean Visible
    {
        get { return (visible); }
        set { visible = value; }
    }

    /// <summary>
    /// For example, a parent 200 pixels wide gives buttons 198 wide.
    /// </summary>
    public Int32 Width => parent != null ? parent.Width - 2 : 60;

    [Description("Indicates wether the button is enabled")]
    [Category("Behavior")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public Int32 XMargin
    {
        get { return (_x_margin); }
        set { _x_margin = value; }
    }

    public void PaintButton(Graphics graphics, Int32 x, Int32 y, Boolean IsSelected, Boolean IsHovering)
    {
        LinearGradientBrush linearGradientBrush;

        // The gradient's extent starts at x 0 and one pixel above y, while the fill below uses the
        // given x and y.
        var rectangle = new Rectangle(0, y - 1, Width, Height);
        // A hidden button draws nothing and leaves the area as it was.
        if (!visible)
            return;
        if (enabled)
        {
            // Selected and hovering runs dark to light from the top, selected alone runs light to
            // dark, and hovering alone uses the hover pair. A disabled button gets the normal pair
            // whatever its selection or hover state.
            linearGradientBrush = IsSelected
                ? IsHovering
                    ? new LinearGradientBrush(rectangle, parent.GradientButtonSelectedDark,
                        parent.GradientButtonSelectedLight, LinearGradientMode.Vertical)
                    : new LinearGradientBrush(rectangle, parent.GradientButtonSelectedLight,
                        parent.GradientButtonSelectedDark, LinearGradientMode.Vertical)
                : IsHovering
                    ? new LinearGradientBrush(rectangle, parent.GradientButtonHoverLight,
                        parent.GradientButtonHoverDark, LinearGradientMode.Vertical)
                    : new LinearGradientBrush(rectangle, parent.GradientButtonNormalLight,
                        parent.GradientButtonNormalDark, LinearGradientMode.Vertical);
        }
        else
        {
            linearGradientBrush = new LinearGradientBrush(rectangle, parent.GradientButtonNormalLight,
                parent.GradientButtonNormalDark, LinearGradientMode.Vertical);
        }

        // Equal positions and factors keep the blend linear from the first color to the second.
        var blend = new Blend {Positions = new[] {0f, .2f, .4f, .6f, .8f, 1f}, Factors = new[] {0f, .2f, .4f, .6f, .8f, 1f}};
        linearGradientBrush.Blend = blend;
        graphics.FillRectangle(linearGradientBrush, x, y, Width, Height);
        linearGradientBrush.Dispose();
        if (text.Length > 0)
        {
            // Text starts at XMargin plus 40, so 48 with the default margin, and is centered
            // vertically. For example, Height 30 and a font 16 high give y + 15 - 8 = y + 7.
            graphics.DrawString(Text, _font,
                new SolidBrush(IsSelected ? _selectedFontColor : _fontColor), _x_margin + 4 + 36,
                y + Height / 2 - _font.Height / 2);
        }

        // The image is centered on XMargin plus 18. With margin 8 and a 16-wide image it starts at
        // 26 - 8 = 18, which keeps it clear of the text at 48.
        if (image != null)
            graphics.DrawImage(image, _x_margin + 18 - image.Width / 2, y + Height / 2 - image.Height / 2, image.Width,
                image.Height);
    }

    private Boolean enabled = true;
    protected Int32 height;

    protected Image image;

    protected OutlookBar parent;
    protected object tag;
    protected String text;

    private Boolean visible = true;
    private Font _font = new Font("Arial", 10, FontStyle.Regular);
    private Color _fontColor = Color.Black;
    private Color _selectedFontColor = Color.White;
    /// <summary>
    /// Shifts both the image center and the text start.
    /// </summary>
    private int _x_margin = 8;
}
}
