using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FensaLio.UI.Controls
{
    public class StatusBar : UserControl
    {
        private int         _borderThickness = 1;
        private Font        _fontNormal = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
        private Color      _fontNormalColor = Color.Green;
        private Font        _fontStrikeThru =
            new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Strikeout);
        private Color      _fontStrikeThruColor = Color.DarkRed;
        private IContainer components;
        private Indicator indInternet;
        private Indicator indIsobus;
        private Indicator indRemote;
        private Label lblCanState;
        private Label lblErrorMessage;
        private Label lblIbsState;
        private Label lblVpnState;
        private PictureBox pictureBox1;

        public StatusBar()
        {
            InitializeComponent();

            indInternet.Parent = this;
            indInternet.BackColor = Color.Transparent;
            indInternet.State = Indicator.IndicatorState.Off;

            indRemote.Parent = this;
            indRemote.BackColor = Color.Transparent;
            indRemote.State = Indicator.IndicatorState.Off;

            indIsobus.Parent = this;
            indIsobus.BackColor = Color.Transparent;
            indIsobus.State = Indicator.IndicatorState.Off;

            ComponentResourceManager resources = new ComponentResourceManager(typeof(StatusBar));

            indIsobus.SetImages((Image)resources.GetObject("ind_network_off"),
                (Image)resources.GetObject("ind_network_error"),
                (Image)resources.GetObject("ind_network_ok"), false);

            indRemote.SetImages((Image)resources.GetObject("ind_database_off"),
                (Image)resources.GetObject("ind_database_off"),
                (Image)resources.GetObject("ind_database_ok"), false);

            indInternet.SetImages((Image)resources.GetObject("ind_internet_off"),
                (Image)resources.GetObject("ind_internet_error"),
                (Image)resources.GetObject("ind_internet_ok"), false);
        }

        public int BorderThickness
        {
            get { return _borderThickness; }
            set
            {
                if (_borderThickness == value)
                {
                    return;
                }

                _borderThickness = value;
                Invalidate(); // redraw control
            }
        }

        public string CanStatus
        {
            get { return lblCanState.Text; }

            set
            {
                ThreadUtil.SetControlText(lblCanState, value);
            }
        }

        public Image Logo
        {
            set
            {
                pictureBox1.Image = value;
                if (pictureBox1.Image != null)
                {
                    pictureBox1.Width = pictureBox1.Image.Width;
                }
            }
        }

        [Obsolete("Use Logo property", true)]
        public int Company { get; set; }

        public Indicator.IndicatorState InternetState
        {
            get { return indInternet.State; }

            set
            {
                indInternet.State = value;
            }
        }

        public Indicator.IndicatorState IsobusState
        {
            get { return indIsobus.State; }

            set
            {
                indIsobus.State = value;
            }
        }

        public string IsobusStatus
        {
            get { return lblIbsState.Text; }

            set
            {
                ThreadUtil.SetControlText(lblIbsState, value);
            }
        }

        public Indicator.IndicatorState RemoteState
        {
            get { return indRemote.State; }

            set
            {
                indRemote.State = value;
            }
        }

        public string StatusMessage
        {
            get { return lblErrorMessage.Text; }

            set
            {
                ThreadUtil.SetControlText(lblErrorMessage, value);
            }
        }

        public bool VpnAvailable
        {
            get { return lblVpnState.Font.Equals(_fontNormal); }

            set
            {
                if (value)
                {
                    lblVpnState.Font        = _fontNormal;
                    lblVpnState.ForeColor = _fontNormalColor;
                }
                else
                {
                    lblVpnState.Font        = _fontStrikeThru;
                    lblVpnState.ForeColor = _fontStrikeThruColor;
                }
            }
        }

        public bool HideVpn
        {
            set
            {
                if (value)
                {
                    lblVpnState.Visible = false;
                }
                else
                {
                    lblVpnState.Visible = true;
                }
            }
        }

        public void SetCulture(System.Globalization.CultureInfo culture)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawBorder(e);
        }

        protected override void OnResize(EventArgs e)
        {
            // Align indicators from right to left
            int left = Width - (indInternet.Width + Margin.Right + 4);
            indInternet.Left = left;

            left -= indRemote.Width + 4;
            indRemote.Left = left;

            left -= indIsobus.Width + 4;
            indIsobus.Left = left;

            left -= lblVpnState.Width + 4;
            lblVpnState.Left = left;

            left -= lblIbsState.Width + 4;
            lblIbsState.Left = left;

            left -= lblCanState.Width + 4;
            lblCanState.Left = left;

            // Set error message width
            lblErrorMessage.Width = lblCanState.Left - (lblErrorMessage.Left + 4);

            base.OnResize(e);
        }

        private void DrawBorder(PaintEventArgs e)
        {
            Pen pen    = new Pen(Color.DarkGray);
            pen.Width = BorderThickness;

            // Draw the line at the top of the shape.
            e.Graphics.DrawLine(pen, new Point(0, 1), new Point(Width, 1));
        }

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing &&
                (components != null))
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StatusBar));
            lblErrorMessage = new Label();
            lblCanState     = new Label();
            lblIbsState     = new Label();
            lblVpnState     = new Label();
            pictureBox1     = new PictureBox();
            indIsobus       = new Indicator();
            indRemote       = new Indicator();
            indInternet     = new Indicator();
            ((ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            //
            // lblErrorMessage
            //
            lblErrorMessage.Anchor    = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblErrorMessage.Location  = new Point(165, 6);
            lblErrorMessage.Name      = "lblErrorMessage";
            lblErrorMessage.Size      = new Size(228, 32);
            lblErrorMessage.TabIndex  = 0;
            lblErrorMessage.Text      = "ERROR MESSAGE";
            lblErrorMessage.TextAlign = ContentAlignment.MiddleLeft;
            //
            // lblCanState
            //
            lblCanState.Anchor    = AnchorStyles.Top | AnchorStyles.Right;
            lblCanState.Location  = new Point(420, 6);
            lblCanState.Name      = "lblCanState";
            lblCanState.Size      = new Size(100, 32);
            lblCanState.TabIndex  = 1;
            lblCanState.Text      = "ERROR BAD HARDWARE";
            lblCanState.TextAlign = ContentAlignment.MiddleRight;
            //
            // lblIbsState
            //
            lblIbsState.Anchor    = AnchorStyles.Top | AnchorStyles.Right;
            lblIbsState.Location  = new Point(520, 6);
            lblIbsState.Name      = "lblIbsState";
            lblIbsState.Size      = new Size(100, 32);
            lblIbsState.TabIndex  = 2;
            lblIbsState.Text      = "IBS_INITIALIZED";
            lblIbsState.TextAlign = ContentAlignment.MiddleRight;
            //
            // lblVpnState
            //
            lblVpnState.Anchor    = AnchorStyles.Top | AnchorStyles.Right;
            lblVpnState.Font      = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Strikeout);
            lblVpnState.ForeColor = Color.DarkRed;
            lblVpnState.Location  = new Point(620, 6);
            lblVpnState.Name      = "lblVpnState";
            lblVpnState.Size      = new Size(46, 32);
            lblVpnState.TabIndex  = 3;
            lblVpnState.Text      = "VPN";
            lblVpnState.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pictureBox1
            //
            pictureBox1.Image    = ((Image)(resources.GetObject("pictureBox1.Image")));
            pictureBox1.Location = new Point(4, 6);
            pictureBox1.Name     = "pictureBox1";
            pictureBox1.Size     = new Size(155, 32);
            pictureBox1.TabIndex = 3;
            pictureBox1.TabStop  = false;
            //
            // indIsobus
            //
            indIsobus.Anchor      = AnchorStyles.Top | AnchorStyles.Right;
            indIsobus.BackColor   = System.Drawing.SystemColors.Control;
            indIsobus.ImageError  = ((Image)(resources.GetObject("indIsobus.ImageError")));
            indIsobus.ImageOff    = global::FensaLio.UI.Controls.Resources.ind_network_off;
            indIsobus.ImageOk     = global::FensaLio.UI.Controls.Resources.ind_network_ok;
            indIsobus.Location    = new Point(680, 6);
            indIsobus.Margin      = new Padding(4);
            indIsobus.Name        = "indIsobus";
            indIsobus.Size        = new Size(32, 32);
            indIsobus.State       = Indicator.IndicatorState.Off;
            indIsobus.TabIndex    = 4;
            //
            // indRemote
            //
            indRemote.Anchor     = AnchorStyles.Top | AnchorStyles.Right;
            indRemote.BackColor  = System.Drawing.SystemColors.Control;
            indRemote.ImageError = global::FensaLio.UI.Controls.Resources.ind_remote_on;
            indRemote.ImageOff   = global::FensaLio.UI.Controls.Resources.ind_remote_off;
            indRemote.ImageOk    = global::FensaLio.UI.Controls.Resources.ind_remote_ok;
            indRemote.Location   = new Point(720, 6);
            indRemote.Margin     = new Padding(4);
            indRemote.Name       = "indRemote";
            indRemote.Size       = new Size(32, 32);
            indRemote.State      = Indicator.IndicatorState.Off;
            indRemote.TabIndex   = 5;
            //
            // indInternet
            //
            indInternet.Anchor     = AnchorStyles.Top | AnchorStyles.Right;
            indInternet.BackColor  = System.Drawing.SystemColors.Control;
            indInternet.ImageError = global::FensaLio.UI.Controls.Resources.ind_internet_error;
            indInternet.ImageOff   = global::FensaLio.UI.Controls.Resources.ind_internet_off;
            indInternet.ImageOk    = global::FensaLio.UI.Controls.Resources.ind_internet_ok;
            indInternet.Location   = new Point(760, 6);
            indInternet.Margin     = new Padding(4);
            indInternet.Name       = "indInternet";
            indInternet.Size       = new Size(32, 32);
            indInternet.State      = Indicator.IndicatorState.Off;
            indInternet.TabIndex   = 6;
            //
            // StatusBar
            //
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode       = AutoScaleMode.Dpi;
            Controls.Add(lblVpnState);
            Controls.Add(lblIbsState);
            Controls.Add(lblCanState);
            Controls.Add(lblErrorMessage);
            Controls.Add(pictureBox1);
            Controls.Add(indInternet);
            Controls.Add(indIsobus);
            Controls.Add(indRemote);
            Name = "StatusBar";
            Size = new Size(800, 44);
            ((ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
