using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FensaLio.UI.Controls
{
    /// <summary>
    /// Draws a single straight line from the top-left corner along the longer side.
    /// </summary>
    public class Line : UserControl
    {
        public Line()
        {
            InitializeComponent();
            LineColor = SystemColors.ControlDarkDark;
        }

        /// <summary>
        /// DefaultValue informs the designer; the constructor sets the property to the same value.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Color), "SystemColors.ControlDarkDark")]
        [Description("The color of the line.")]
        public Color LineColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Pen p = new Pen(LineColor);
            // Thickness is the shorter side, and a square control draws vertically.
            p.Width = this.Width > this.Height ? this.Height : this.Width;

            int newX = 0;
            int newY = 0;

            if (this.Width > this.Height)
            {
                p.Width = this.Height;
                newX = this.Width;
            }
            else
            {
                p.Width = this.Width;
                newY = this.Height;
            }

            e.Graphics.DrawLine(p, 0, 0, newX, newY);
        }

        #region Code for the designer
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Line
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Line";
            this.Size = new System.Drawing.Size(164, 90);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
