namespace FensaLio.UI.Controls
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class Menu
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private ListBox listBox1;
        private OutlookBar outlookBar1;
        private Header _header;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.listBox1 = new ListBox();
            this.outlookBar1 = new OutlookBar();
            this._header = new Header();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Anchor = (
                (AnchorStyles.Top | AnchorStyles.Bottom) 
                | AnchorStyles.Left)
                | AnchorStyles.Right;
            this.listBox1.DrawMode = DrawMode.OwnerDrawFixed;
            this.listBox1.Font = new Font("Arial", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.IntegralHeight = false;
            this.listBox1.ItemHeight = 32;
            this.listBox1.Location = new Point(0, 49);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(208, 412);
            this.listBox1.TabIndex = 2;
            this.listBox1.DrawItem += new DrawItemEventHandler(ListBox1_DrawItem);
            this.listBox1.SelectedIndexChanged += new System.EventHandler(ListBox1_SelectedIndexChanged);
            // 
            // outlookBar1
            // 
            this.outlookBar1.BackColor = Color.White;
            this.outlookBar1.ButtonHeight = 45;
            this.outlookBar1.Cursor = Cursors.Hand;
            this.outlookBar1.Dock = DockStyle.Bottom;
            this.outlookBar1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.outlookBar1.GradientButtonHoverDark = Color.Gray;
            this.outlookBar1.GradientButtonHoverLight = Color.DarkGray;
            this.outlookBar1.GradientButtonNormalDark = Color.LightGray;
            this.outlookBar1.GradientButtonNormalLight = Color.WhiteSmoke;
            this.outlookBar1.GradientButtonSelectedDark = Color.DimGray;
            this.outlookBar1.GradientButtonSelectedLight = Color.Gray;
            this.outlookBar1.Location = new Point(0, 332);
            this.outlookBar1.Name = "outlookBar1";
            this.outlookBar1.SelectedButton = null;
            this.outlookBar1.Size = new Size(207, 207);
            this.outlookBar1.TabIndex = 1;
            this.outlookBar1.Click += new OutlookBar.ButtonClickEventHandler(HandleOutLookBarClickEvent);
            // 
            // _header
            // 
            this._header.BorderColor = Color.Black;
            this._header.CornerRadius = 0;
            this._header.DarkColor = Color.DarkGray;
            this._header.Dock = DockStyle.Top;
            this._header.LightColor = Color.LightGray;
            this._header.Location = new Point(0, 0);
            this._header.Margin = new Padding(4, 4, 4, 4);
            this._header.Name = "_header";
            this._header.Size = new Size(207, 50);
            this._header.TabIndex = 0;
            this._header.Title = "Nulla porttitor accumsan tincidunt";
            this._header.TitleColor = SystemColors.ControlText;
            this._header.TitleFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // 
            // Menu
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.outlookBar1);
            this.Controls.Add(this._header);
            this.Controls.Add(this.listBox1);
            this.Name = "Menu";
            this.Size = new Size(207, 539);
            this.SizeChanged += new System.EventHandler(HandleSizeChangedEvent);
            this.ResumeLayout(false);

        }       
                #endregion
    }
}
