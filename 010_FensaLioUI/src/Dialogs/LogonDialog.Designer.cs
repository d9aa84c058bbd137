namespace FensaLio.UI.Dialogs
{
  partial class LogonDialog
  {
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox tboPassword;
    private System.Windows.Forms.CheckBox cbxRememberMe;
    private FensaLio.UI.Controls.GradientButton btnLogin;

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogonDialog));
      this.label1        = new System.Windows.Forms.Label();
      this.tboPassword   = new System.Windows.Forms.TextBox();
      this.cbxRememberMe = new System.Windows.Forms.CheckBox();
      this.btnLogin      = new FensaLio.UI.Controls.GradientButton();
      this.SuspendLayout();
      //
      // label1
      //
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(19, 11);
      this.label1.Margin   = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label1.Name     = "label1";
      this.label1.Size     = new System.Drawing.Size(52, 13);
      this.label1.TabIndex = 0;
      this.label1.Text     = "PIN code";
      //
      // tboPassword
      //
      this.tboPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.tboPassword.BorderStyle           = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tboPassword.Location              = new System.Drawing.Point(22, 27);
      this.tboPassword.Margin                = new System.Windows.Forms.Padding(2);
      this.tboPassword.Name                  = "tboPassword";
      this.tboPassword.Size                  = new System.Drawing.Size(258, 20);
      this.tboPassword.TabIndex              = 1;
      this.tboPassword.TextAlign             = System.Windows.Forms.HorizontalAlignment.Center;
      this.tboPassword.UseSystemPasswordChar = true;
      this.tboPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tboPassword_KeyPress);
      //
      // cbxRememberMe
      //
      this.cbxRememberMe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.cbxRememberMe.AutoSize                     = true;
      this.cbxRememberMe.FlatAppearance.BorderColor   = System.Drawing.Color.Gray;
      this.cbxRememberMe.FlatStyle                    = System.Windows.Forms.FlatStyle.Flat;
      this.cbxRememberMe.Location                     = new System.Drawing.Point(22, 61);
      this.cbxRememberMe.Margin                       = new System.Windows.Forms.Padding(2);
      this.cbxRememberMe.Name                         = "cbxRememberMe";
      this.cbxRememberMe.Size                         = new System.Drawing.Size(91, 17);
      this.cbxRememberMe.TabIndex                     = 2;
      this.cbxRememberMe.Text                         = "Remember me";
      this.cbxRememberMe.UseVisualStyleBackColor      = true;
      //
      // btnLogin
      //
      this.btnLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnLogin.BorderColor  = System.Drawing.Color.Black;
      this.btnLogin.BorderWidth  = 2;
      this.btnLogin.DarkColor    = System.Drawing.Color.Silver;
      this.btnLogin.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnLogin.LightColor   = System.Drawing.Color.LightGray;
      this.btnLogin.Location     = new System.Drawing.Point(205, 56);
      this.btnLogin.Name         = "btnLogin";
      this.btnLogin.RoundCorners = FensaLio.UI.Controls.Corners.All;
      this.btnLogin.Size         = new System.Drawing.Size(75, 24);
      this.btnLogin.TabIndex     = 3;
      this.btnLogin.Text         = "Login";
      this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
      //
      // LogonDialog
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode       = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize            = true;
      this.ClientSize          = new System.Drawing.Size(302, 102);
      this.Controls.Add(this.btnLogin);
      this.Controls.Add(this.cbxRememberMe);
      this.Controls.Add(this.tboPassword);
      this.Controls.Add(this.label1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon            = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin          = new System.Windows.Forms.Padding(2);
      this.MaximizeBox     = false;
      this.MinimizeBox     = false;
      this.Name            = "LogonDialog";
      this.ShowInTaskbar   = false;
      this.StartPosition   = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text            = "Log on...";
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
