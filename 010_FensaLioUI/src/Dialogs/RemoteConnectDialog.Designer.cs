namespace FensaLio.UI.Dialogs
{
  partial class RemoteConnectDialog
  {
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.Label lblExplanation;
    private FensaLio.UI.Controls.GradientButton btnIsobusRemote;
    private System.Windows.Forms.TextBox tboPartnerId;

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
      this.lblExplanation  = new System.Windows.Forms.Label();
      this.btnIsobusRemote = new FensaLio.UI.Controls.GradientButton();
      this.tboPartnerId    = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      //
      // lblExplanation
      //
      this.lblExplanation.AutoSize = true;
      this.lblExplanation.Font     = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblExplanation.Location = new System.Drawing.Point(12, 4);
      this.lblExplanation.Name     = "lblExplanation";
      this.lblExplanation.Size     = new System.Drawing.Size(187, 16);
      this.lblExplanation.TabIndex = 6;
      this.lblExplanation.Text     = "Please enter remote Partner ID";
      //
      // btnIsobusRemote
      //
      this.btnIsobusRemote.BorderColor  = System.Drawing.Color.Black;
      this.btnIsobusRemote.BorderWidth  = 2;
      this.btnIsobusRemote.DarkColor    = System.Drawing.Color.Silver;
      this.btnIsobusRemote.Font         = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnIsobusRemote.LightColor   = System.Drawing.Color.LightGray;
      this.btnIsobusRemote.Location     = new System.Drawing.Point(12, 57);
      this.btnIsobusRemote.Name         = "btnIsobusRemote";
      this.btnIsobusRemote.RoundCorners = FensaLio.UI.Controls.Corners.All;
      this.btnIsobusRemote.Size         = new System.Drawing.Size(260, 32);
      this.btnIsobusRemote.TabIndex     = 5;
      this.btnIsobusRemote.Text         = "Connect";
      //
      // tboPartnerId
      //
      this.tboPartnerId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tboPartnerId.Font        = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tboPartnerId.Location    = new System.Drawing.Point(12, 22);
      this.tboPartnerId.Name        = "tboPartnerId";
      this.tboPartnerId.Size        = new System.Drawing.Size(260, 29);
      this.tboPartnerId.TabIndex    = 4;
      this.tboPartnerId.TextAlign   = System.Windows.Forms.HorizontalAlignment.Center;
      //
      // RemoteConnectDialog
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode       = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize          = new System.Drawing.Size(284, 102);
      this.Controls.Add(this.lblExplanation);
      this.Controls.Add(this.btnIsobusRemote);
      this.Controls.Add(this.tboPartnerId);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox     = false;
      this.MinimizeBox     = false;
      this.Name            = "RemoteConnectDialog";
      this.StartPosition   = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text            = "Connect to ...";
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
