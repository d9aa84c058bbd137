using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FensaLio.UI.Controls
{
  /// <summary>
  /// Rounded title panel with a vertical gradient. The text is a label stretched over the whole
  /// control and drawn on top of the painted background.
  /// </summary>
  public class Header : UserControl
  {
    private System.ComponentModel.IContainer components = null;
    private Color _borderColor = Color.Black;
    private int _borderWidth = 1;
    private int _cornerRadius;
    private Color _darkColor = Color.Silver;
    private Color _lightColor = Color.Gainsboro;
    private Corners _roundCorners;
    private Rectangle _contentRect;
    private Label lblText;

    #region Constructor

    /// <summary>
    /// Minimal constructor.
    /// </summary>
    public Header()
    {
      InitializeComponent();
      lblText.Parent = this;
      // The label is transparent so the gradient painted in OnPaintBackground shows behind the
      // text.
      lblText.BackColor = Color.Transparent;
      lblText.TextAlign = ContentAlignment.MiddleCenter;
      lblText.Text = "Nulla porttitor accumsan tincidunt";
    }

    #endregion

    #region Properties
    [Category("Appearance")]
    [DefaultValue(typeof(Color), "Color.Black")]
    [Description("The color of the border of the control.")]
    public Color BorderColor
    {
      get { return _borderColor; }
      set
      {
        if (_borderColor != value)
        {
          _borderColor = value;
          Invalidate();
        }
      }
    }

    [Category("Appearance")]
    [DefaultValue(1)]
    [Description("The width of the border within the control.")]
    public int BorderWidth
    {
      get { return _borderWidth; }
      set
      {
        if (_borderWidth != value)
        {
          _borderWidth = value;
          Invalidate();
        }
      }
    }

    [Category("Appearance")]
    [DefaultValue(8)]
    [Description("Defines the radius of the controls rounded corners.")]
    public int CornerRadius
    {
      get { return _cornerRadius; }
      set
      {
        if (_cornerRadius == value)
        {
          return;
        }
        _cornerRadius = value;
        Invalidate();
      }
    }

    [Category("Appearance")]
    [DefaultValue(typeof(Color), "Color.DarkGray")]
    [Description("The darkest color of the gradient.")]
    public Color DarkColor
    {
      get { return _darkColor; }
      set
      {
        if (_darkColor != value)
        {
          _darkColor = value;
          Invalidate();
        }
      }
    }

    [Category("Appearance")]
    [DefaultValue(typeof(Color), "Color.LightGray")]
    [Description("The lightest color of the gradient.")]
    public Color LightColor
    {
      get { return _lightColor; }
      set
      {
        if (_lightColor != value)
        {
          _lightColor = value;
          Invalidate();
        }
      }
    }

    [Category("Appearance")]
    [DefaultValue(typeof(Corners), "None")]
    [Description("Gets/sets the corners of the control to round.")]
    public Corners RoundCorners
    {
      get { return _roundCorners; }
      set
      {
        if (_roundCorners == value)
        {
          return;
        }
        _roundCorners = value;
        Invalidate();
      }
    }

    [Category("Appearance")]
    [DefaultValue(typeof(ContentAlignment), "MiddleCenter")]
    [Description("The alignment of the text that will be displayed in the face of the control.")]
    public ContentAlignment TextAlign
    {
      get { return lblText.TextAlign; }
      set
      {
        // Only defined ContentAlignment values are accepted. A combined or out-of-range value
        // throws before it reaches the label.
        if (!Enum.IsDefined(typeof(ContentAlignment), value))
        {
          throw new InvalidEnumArgumentException("value", (int) value, typeof(ContentAlignment));
        }
        if (lblText.TextAlign == value)
          return;
        lblText.TextAlign = value;
        Invalidate();
      }
    }

    [Category("Appearance")]
    [Description("The text that will be displayed in the face of the control.")]
    public string Title
    {
      get { return lblText.Text; }
      set
      {
        if (lblText.Text != value)
        {
          lblText.Text = value;
          Invalidate();
        }
      }
    }

    public Color TitleColor
    {
      get { return lblText.ForeColor; }
      set
      {
        if (lblText.ForeColor == value)
          return;
        lblText.ForeColor = value;
        Invalidate();
      }
    }

    public Font TitleFont
    {
      get { return lblText.Font; }
      set
      {
        if (lblText.Font == value)
          return;
        lblText.Font = value;
        Invalidate();
      }
    }

    #endregion

    #region Methods

    #region Protected Methods

    /// <summary>
    /// The parent's background and foreground are painted into this control first, so the area
    /// outside the rounded path shows what lies beneath. Translating by -Left,-Top maps the
    /// parent's coordinates onto this control's. The container restores the Graphics state before
    /// the gradient is drawn.
    /// </summary>
    protected override void OnPaintBackground(PaintEventArgs pevent)
    {
      var graphicsContainer = pevent.Graphics.BeginContainer();
      Rectangle bounds = Bounds;
      pevent.Graphics.TranslateTransform(-Left, -Top);
      var pe = new PaintEventArgs(pevent.Graphics, bounds);
      InvokePaintBackground(Parent, pe);
      InvokePaint(Parent, pe);
      pevent.Graphics.ResetTransform();
      pevent.Graphics.EndContainer(graphicsContainer);

      pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
      DarkenColor(_darkColor, 10);
      LightenColor(_lightColor, 10);
      LightenColor(_darkColor, 10);
      Rectangle rect = ClientRectangle;
      GraphicsPath graphicsPath = GraphUtil.RoundRectangle(rect, CornerRadius, RoundCorners, _borderWidth);
      // LinearGradientBrush throws on a zero width or height, so a collapsed control gets a
      // 1-pixel rectangle for the brush only. The path was already built from the real size.
      if (rect.Width == 0)
      {
        rect.Width = 1;
      }
      if (rect.Height == 0)
      {
        rect.Height = 1;
      }
      var brush = new LinearGradientBrush(rect, _lightColor, _darkColor, LinearGradientMode.Vertical);
      var blend = new Blend();
      // Factors equal positions, so the shade moves evenly from light at the top to dark at the
      // bottom. At 40 % of the height the colour is 40 % of the way from light to dark.
      blend.Positions = new[] {0f, 0.2f, 0.4f, 0.6f, 0.8f, 1f};
      blend.Factors = new[] {0f, 0.2f, 0.4f, 0.6f, 0.8f, 1f};
      brush.Blend = blend;
      pevent.Graphics.FillPath(brush, graphicsPath);
      brush.Dispose();
      using (var pen = new Pen(_borderColor) {Width = _borderWidth})
      {
        pevent.Graphics.DrawPath(pen, graphicsPath);
      }
      bool cornersInside = false;
      // Shrinks the rectangle by one pixel per side until all four corners lie inside the rounded
      // path, and keeps the result in _contentRect. The inset runs after each test, so even with
      // no rounded corners rect ends one pixel smaller on every side.
      while (!cornersInside && rect.Width >= 1 && rect.Height >= 1)
      {
        cornersInside = (graphicsPath.IsVisible(rect.Left, rect.Top) && graphicsPath.IsVisible(rect.Right, rect.Top) &&
                graphicsPath.IsVisible(rect.Left, rect.Bottom) && graphicsPath.IsVisible(rect.Right, rect.Bottom));
        rect.Inflate(-1, -1);
      }
      _contentRect = rect;
      
    }

    #endregion

    #endregion

    #region Helper methods

    /// <summary>
    /// Scales each channel toward zero by percent and keeps alpha. For example, 200 at 10 % gives
    /// 200 - 20 = 180. A percent outside 0..100 throws.
    /// </summary>
    private Color DarkenColor(Color colorIn, int percent)
    {
      if (percent < 0 || percent > 100)
      {
        throw new ArgumentOutOfRangeException("percent");
      }
      byte a = colorIn.A;
      int r = colorIn.R - (int) (colorIn.R/100f*percent);
      int g = colorIn.G - (int) (colorIn.G/100f*percent);
      int b = colorIn.B - (int) (colorIn.B/100f*percent);
      return Color.FromArgb(a, r, g, b);
    }

    /// <summary>
    /// Keeps the label covering the whole control whenever its text, font or size changes.
    /// </summary>
    private void HandleLabelChangedEvents(object sender, EventArgs e)
    {
      lblText.Width = Width;
      lblText.Height = Height;
    }

    /// <summary>
    /// Moves each channel toward 255 by percent of the remaining distance. For example, 200 at 10 %
    /// gives 200 + 5 = 205, because 5.5 is truncated.
    /// </summary>
    private Color LightenColor(Color colorIn, int percent)
    {
      if (percent < 0 || percent > 100)
      {
        throw new ArgumentOutOfRangeException("percent");
      }
      byte a = colorIn.A;
      int r = colorIn.R + (int) ((255f - colorIn.R)/100f*percent);
      int g = colorIn.G + (int) ((255f - colorIn.G)/100f*percent);
      int b = colorIn.B + (int)((255f - colorIn.B) / 100f * percent);
      return Color.FromArgb(a, r, g, b);
    }

    #endregion

    /// <summary>
    /// The label covers the control, so its clicks are re-raised as the header's own Click.
    /// </summary>
    private void lblText_Click(object sender, EventArgs e)
    {
      OnClick(e);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.lblText = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // lblText
      // 
      this.lblText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.lblText.Location = new System.Drawing.Point(0, 0);
      this.lblText.Name = "lblText";
      this.lblText.Size = new System.Drawing.Size(343, 91);
      this.lblText.TabIndex = 0;
      this.lblText.Text = "label1";
      this.lblText.UseMnemonic = false;
      this.lblText.FontChanged += new System.EventHandler(this.HandleLabelChangedEvents);
      this.lblText.SizeChanged += new System.EventHandler(this.HandleLabelChangedEvents);
      this.lblText.TextChanged += new System.EventHandler(this.HandleLabelChangedEvents);
      this.lblText.Click += new System.EventHandler(this.lblText_Click);
      // 
      // Header
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.lblText);
      this.Name = "Header";
      this.Size = new System.Drawing.Size(346, 91);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
