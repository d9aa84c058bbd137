/*
 * Draws a rounded, bordered panel holding an icon, a bold title and a wrapping content text, and
 * fits its height to the text. Any panel size change, and any text or font change on either label,
 * runs HandleSizeChangedEvent. That handler stretches the labels to the panel width, measures the
 * title and then the content with word wrap, and moves the content under the title. It then sets
 * the panel height from both label heights plus fixed margins. A panel font change first copies
 * the font to the labels, and OnPaint fills and outlines a path built from the color, radius and
 * thickness settings.
 */
using FensaLio.UI.CrossThread;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace FensaLio.UI.Controls
{
    public class InfoPanel : UserControl
    {
        /// <summary>
        /// These guard the two label resize methods against re-entry; a call made while the same
        /// method is running returns at once.
        /// </summary>
        private bool mContentGrowing;
        private bool mTitleGrowing;

        // Resize variables
        private const int MARGIN_CONTROLS_BOTTOM_BORDER = 22;
        /// <summary>
        /// These margins are added to the two label heights to give the panel height: 13 above the
        /// title, 13 between title and content, and 22 below the content.
        /// </summary>
        private const int MARGIN_CONTROLS_MIDDLE_BORDER = 13;
        private const int MARGIN_CONTROLS_TOP_BORDER = 13;
        /// <summary>
        /// Left edge the labels return to on a font change; the constructor replaces this default
        /// with lblContent's designer X.
        /// </summary>
        private int defaultXPositionLabels = 55;

        public InfoPanel()
        {
            InitializeComponent();
            mContentGrowing = false;
            mTitleGrowing = false;

            var resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoPanel));
            // Transparent children let the panel's painted rounded fill show behind the icon and
            // the labels.
            this.PictureBox.Parent = this;
            this.PictureBox.BackColor = Color.Transparent;
            this.PictureBox.Image = ((Image)(resources.GetObject("indicator-base")));
            this.defaultXPositionLabels = this.lblContent.Location.X;
            this.lblContent.Parent = this;
            this.lblContent.BackColor = Color.Transparent;
            this.lblTitle.Parent = this;
            this.lblTitle.BackColor = Color.Transparent;
        }

        private Color _backgroundColor = Color.FromArgb(255, 255, 204);
        /// <summary>
        /// Get and sets the background color for the info panel.
        /// </summary>
        public Color BackgroundColor {
            get {
                return _backgroundColor;
            }
            set {
                _backgroundColor = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Get and set the border color for the info panel.
        /// </summary>
        private Color _borderColor = Color.FromArgb(255, 255, 51);
        public Color BorderColor {
            get {
                return _borderColor;
            }
            set {
                _borderColor = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Gets and sets the border thickness for the info panel border.
        /// </summary>
        private int _borderThickness = 4;
        public int BorderThickness {
            get {
                return _borderThickness;
            }
            set {
                _borderThickness = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Gets and sets the content for the info panel.
        /// 
        /// Please note that invoking this property within your code will automatically ensure any changes are carried out on the main thread.
        /// </summary>
        public string Content {
            get {
                return lblContent.Text;
            }
            set {
                // Skipping equal text avoids a needless redraw.
                if (lblContent.Text != value)
                {
                    ThreadUtil.SetControlText(lblContent, value);
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Get and set the corner radius for the info panel.
        /// </summary>
        private int _cornerRadius = 0;
        public int CornerRadius {
            get {
                return _cornerRadius;
            }
            set {
                if (_cornerRadius != value)
                {
                    _cornerRadius = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets and sets the image to display in the info panel.
        /// 
        /// Note that invoking this property within your code does not automatically ensure any changes are carried out on the main thread.
        /// </summary>
        public Image Image {
            get {
                return this.PictureBox.Image;
            }
            set {
                this.PictureBox.Image = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Gets and sets the title for the info panel.
        /// 
        /// Please note that outside the Control constructor, invoking this property automatically ensure any changes are carried out on the main thread.
        /// </summary>
        public string Title {
            get {
                // Returns null before the label's handle exists or while it is disposing, instead
                // of reading its text.
                if (!this.lblTitle.Created || this.lblTitle.Disposing)
                    return null;
                else
                    return ThreadUtil.GetControlText(this.lblTitle);
            }
            set {
                if (lblTitle.Text != value)
                {
                    ThreadUtil.SetControlText(this.lblTitle, value);
                    this.Invalidate();
                }
            }
        }

        private void DrawBackground(PaintEventArgs e, GraphicsPath graphicsPath) {
            Brush brush = new SolidBrush(_backgroundColor);
            e.Graphics.FillPath(brush, graphicsPath);
        }

        private void DrawBorder(PaintEventArgs e, GraphicsPath graphicsPath) {
            Pen penBorder = new Pen(_borderColor);
            // Pen width follows BorderThickness, the same value that sets the label insets in
            // HandleSizeChangedEvent.
            penBorder.Width = BorderThickness;
            e.Graphics.DrawPath(penBorder, graphicsPath);
        }

        private void HandleSizeChangedEvent(object sender, EventArgs e)
        {
            // Each label spans from its left edge to the border, leaving twice the border
            // thickness plus 2 px. With Width 348, Left 55 and thickness 4, the width is 348 - (55
            // + 8 + 2) = 283.
            lblTitle.Width = this.Width - (lblTitle.Left + (2*_borderThickness) + 2);
            lblContent.Width = this.Width - (lblContent.Left + (2*_borderThickness) + 2);
            lblContent.Height = this.Height - (lblContent.Top + (2*_borderThickness) + 2);

            // The title is sized first because it moves lblContent below itself, and both the
            // content height and the panel height depend on that position.
            resizeTitleLabel();
            resizeContentLabel();

            // For example, title and content labels each 23 px tall give 23 + 23 + 13 + 22 + 13 =
            // 94.
            int height = (lblTitle.ClientSize.Height + lblContent.ClientSize.Height + MARGIN_CONTROLS_MIDDLE_BORDER + MARGIN_CONTROLS_BOTTOM_BORDER + MARGIN_CONTROLS_TOP_BORDER);
            // Setting Height raises SizeChanged and reruns this handler; the check lets that
            // nested run end once it computes the height already in place.
            if (this.Height != height) {
                this.Height = height;
            }

            this.Invalidate(false);
        }

        private void HandleTextChangedEvent(object sender, EventArgs e)
        {
            // Raises the SizeChanged event without a real size change, so a label text or font
            // change reruns HandleSizeChangedEvent and refits the panel.
            base.OnSizeChanged(e);
        }

        private void InfoPanel_FontChanged(object sender, EventArgs e)
        {
            // Keeps both labels at the saved left edge and gives the title a bold variant of the
            // panel font.
            this.lblTitle.Location = new Point(defaultXPositionLabels, this.lblTitle.Location.Y);
            this.lblTitle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
            this.lblContent.Location = new Point(defaultXPositionLabels, this.lblContent.Location.Y);
            this.lblContent.Font = this.Font;
            // The handler ignores its arguments, so nulls are enough to refit the layout for the
            // new font.
            HandleSizeChangedEvent(null, null);
        }

        private void resizeContentLabel() {
            if (mContentGrowing)
                return;
            try
            {
                mContentGrowing = true;
                Size tempSize = new Size(this.lblContent.Width, this.lblContent.Height);
                // Measures the wrapped text against the label's current width and height.
                tempSize = TextRenderer.MeasureText(this.lblContent.Text, this.lblContent.Font, tempSize, TextFormatFlags.WordBreak);
                if (tempSize.Height > this.lblContent.Height) {
                    tempSize = new Size(this.lblContent.Width, tempSize.Height);
                }
                // Only the measured height is used; the width stays the label's current width plus
                // horizontal padding.
                this.lblContent.ClientSize = new Size(this.lblContent.Width + this.lblContent.Padding.Horizontal,
                    tempSize.Height + this.lblContent.Padding.Vertical);
            }
            finally
            {
                // Runs even if measuring throws, so the guard never stays set.
                mContentGrowing = false;
            }
        }

        private void resizeTitleLabel()
        {
            if (mTitleGrowing)
                return;
            try
            {
                mTitleGrowing = true;
                // An unbounded height lets the title wrap over as many lines as its width
                // requires.
                Size tempSize = new Size(this.lblTitle.Width, Int32.MaxValue);
                tempSize = TextRenderer.MeasureText(this.lblTitle.Text, this.lblTitle.Font, tempSize, TextFormatFlags.WordBreak);
                if (tempSize.Height > this.lblTitle.Height) {
                    tempSize = new Size(this.lblTitle.Width, tempSize.Height);
                }
                this.lblTitle.ClientSize = new Size(this.lblTitle.Width + this.lblTitle.Padding.Horizontal,
                    tempSize.Height + this.lblTitle.Padding.Vertical);
                // Places the content 13 px under the title's bottom edge; a title at top 13 with
                // height 23 puts the content at 49.
                if (this.lblContent.Top != this.lblTitle.Top + this.lblTitle.Height + MARGIN_CONTROLS_MIDDLE_BORDER)
                {
                    this.lblContent.Top = this.lblTitle.Top + this.lblTitle.Height + MARGIN_CONTROLS_MIDDLE_BORDER;
                }
            }
            finally
            {
                mTitleGrowing = false;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // GraphUtil builds the outline from the client rectangle, corner radius and border
            // thickness, with all four corners rounded.
            GraphicsPath graphicsPath = GraphUtil.RoundRectangle(this.ClientRectangle, _cornerRadius, Corners.All, _borderThickness);
            // The background is filled before the border is stroked, so the border stays visible
            // on top of the fill.
            DrawBackground(e, graphicsPath);
            DrawBorder(e, graphicsPath);
        }

        #region Designer Code

        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PictureBox = new System.Windows.Forms.PictureBox();
            this.lblContent = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBox
            // 
            this.PictureBox.Location = new System.Drawing.Point(12, 13);
            this.PictureBox.Name = "PictureBox";
            this.PictureBox.Size = new System.Drawing.Size(32, 32);
            this.PictureBox.TabIndex = 0;
            this.PictureBox.TabStop = false;
            // 
            // lblContent
            // 
            this.lblContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblContent.Location = new System.Drawing.Point(55, 39);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new System.Drawing.Size(282, 23);
            this.lblContent.TabIndex = 2;
            this.lblContent.Text = "Selecting models will help you use this application";
            this.lblContent.FontChanged += new System.EventHandler(this.HandleTextChangedEvent);
            this.lblContent.TextChanged += new System.EventHandler(this.HandleTextChangedEvent);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(55, 13);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(282, 23);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "You haven\'t selected any models yet";
            this.lblTitle.FontChanged += new System.EventHandler(this.HandleTextChangedEvent);
            this.lblTitle.TextChanged += new System.EventHandler(this.HandleTextChangedEvent);
            // 
            // InfoPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lblContent);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.PictureBox);
            this.Name = "InfoPanel";
            this.Size = new System.Drawing.Size(348, 77);
            this.FontChanged += new System.EventHandler(this.InfoPanel_FontChanged);
            this.SizeChanged += new System.EventHandler(this.HandleSizeChangedEvent);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        private PictureBox PictureBox;
        private Label lblContent;
        private Label lblTitle;

        #endregion
    }
}
