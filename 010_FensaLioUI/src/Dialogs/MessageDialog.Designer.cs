namespace FensaLio.UI.Dialogs
{
  partial class MessageDialog
  {
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.PictureBox pictureBox1;
    private FensaLio.UI.Controls.GradientButton button1;
    private FensaLio.UI.Controls.GradientButton button2;
    private FensaLio.UI.Controls.GradientButton button3;
    private System.Windows.Forms.Label label1;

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageDialog));
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.button1     = new FensaLio.UI.Controls.GradientButton();
      this.button2     = new FensaLio.UI.Controls.GradientButton();
      this.button3     = new FensaLio.UI.Controls.GradientButton();
      this.label1      = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      //
      // pictureBox1
      //
      this.pictureBox1.Location = new System.Drawing.Point(12, 12);
      this.pictureBox1.Name     = "pictureBox1";
      this.pictureBox1.Size     = new System.Drawing.Size(32, 32);
      this.pictureBox1.TabIndex = 0;
      this.pictureBox1.TabStop  = false;
      //
      // button1
      //
      this.button1.BorderColor  = System.Drawing.Color.Black;
      this.button1.BorderWidth  = 2;
      this.button1.DarkColor    = System.Drawing.Color.Silver;
      this.button1.Font         = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.button1.LightColor   = System.Drawing.Color.Gainsboro;
      this.button1.Location     = new System.Drawing.Point(118, 144);
      this.button1.Name         = "button1";
      this.button1.RoundCorners = FensaLio.UI.Controls.Corners.All;
      this.button1.Size         = new System.Drawing.Size(88, 32);
      this.button1.TabIndex     = 2;
      this.button1.Text         = "gradientButton1";
      //
      // button2
      //
      this.button2.BorderColor  = System.Drawing.Color.Black;
      this.button2.BorderWidth  = 2;
      this.button2.DarkColor    = System.Drawing.Color.Silver;
      this.button2.Font         = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.button2.LightColor   = System.Drawing.Color.Gainsboro;
      this.button2.Location     = new System.Drawing.Point(212, 144);
      this.button2.Name         = "button2";
      this.button2.RoundCorners = FensaLio.UI.Controls.Corners.All;
      this.button2.Size         = new System.Drawing.Size(88, 32);
      this.button2.TabIndex     = 3;
      this.button2.Text         = "gradientButton2";
      //
      // button3
      //
      this.button3.BorderColor  = System.Drawing.Color.Black;
      this.button3.BorderWidth  = 2;
      this.button3.DarkColor    = System.Drawing.Color.Silver;
      this.button3.Font         = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.button3.LightColor   = System.Drawing.Color.Gainsboro;
      this.button3.Location     = new System.Drawing.Point(306, 144);
      this.button3.Name         = "button3";
      this.button3.RoundCorners = FensaLio.UI.Controls.Corners.All;
      this.button3.Size         = new System.Drawing.Size(88, 32);
      this.button3.TabIndex     = 4;
      this.button3.Text         = "gradientButton3";
      //
      // label1
      //
      this.label1.AutoSize    = true;
      this.label1.Location    = new System.Drawing.Point(50, 12);
      this.label1.MaximumSize = new System.Drawing.Size(400, 0);
      this.label1.MinimumSize = new System.Drawing.Size(288, 0);
      this.label1.Name        = "label1";
      this.label1.Size        = new System.Drawing.Size(288, 13);
      this.label1.TabIndex    = 5;
      this.label1.Text        = "label1";
      //
      // MessageDialog
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode       = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize            = true;
      this.ClientSize          = new System.Drawing.Size(405, 186);
      this.Controls.Add(this.button3);
      this.Controls.Add(this.button2);
      this.Controls.Add(this.button1);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.pictureBox1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon            = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox     = false;
      this.MinimizeBox     = false;
      this.Name            = "MessageDialog";
      this.ShowInTaskbar   = false;
      this.StartPosition   = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text            = "MessageDialog";
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
