namespace FensaLio.UI.Dialogs
{
    partial class ConnectDialog
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectDialog));
            this.btnIsobusLocal = new FensaLio.UI.Controls.GradientButton();
            this.tboPartnerId = new System.Windows.Forms.TextBox();
            this.btnIsobusRemote = new FensaLio.UI.Controls.GradientButton();
            this.lblExplanation = new System.Windows.Forms.Label();
            this.lblHostName = new System.Windows.Forms.Label();
            this.tboHostAddress = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnIsobusLocal
            // 
            this.btnIsobusLocal.BorderColor = System.Drawing.Color.Black;
            this.btnIsobusLocal.BorderWidth = 2;
            this.btnIsobusLocal.DarkColor = System.Drawing.Color.Silver;
            this.btnIsobusLocal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIsobusLocal.LightColor = System.Drawing.Color.LightGray;
            this.btnIsobusLocal.Location = new System.Drawing.Point(12, 12);
            this.btnIsobusLocal.Name = "btnIsobusLocal";
            this.btnIsobusLocal.RoundCorners = FensaLio.UI.Controls.Corners.All;
            this.btnIsobusLocal.Size = new System.Drawing.Size(260, 32);
            this.btnIsobusLocal.TabIndex = 0;
            this.btnIsobusLocal.Text = "Local ISOBUS";
            this.btnIsobusLocal.Click += new System.EventHandler(this.btnIsobusLocal_Click);
            // 
            // tboPartnerId
            // 
            this.tboPartnerId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tboPartnerId.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tboPartnerId.Location = new System.Drawing.Point(12, 86);
            this.tboPartnerId.Name = "tboPartnerId";
            this.tboPartnerId.Size = new System.Drawing.Size(260, 29);
            this.tboPartnerId.TabIndex = 1;
            this.tboPartnerId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnIsobusRemote
            // 
            this.btnIsobusRemote.BorderColor = System.Drawing.Color.Black;
            this.btnIsobusRemote.BorderWidth = 2;
            this.btnIsobusRemote.DarkColor = System.Drawing.Color.Silver;
            this.btnIsobusRemote.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIsobusRemote.LightColor = System.Drawing.Color.LightGray;
            this.btnIsobusRemote.Location = new System.Drawing.Point(12, 121);
            this.btnIsobusRemote.Name = "btnIsobusRemote";
            this.btnIsobusRemote.RoundCorners = FensaLio.UI.Controls.Corners.All;
            this.btnIsobusRemote.Size = new System.Drawing.Size(260, 32);
            this.btnIsobusRemote.TabIndex = 2;
            this.btnIsobusRemote.Text = "Remote ISOBUS";
            this.btnIsobusRemote.Click += new System.EventHandler(this.btnIsobusRemote_Click);
            // 
            // lblExplanation
            // 
            this.lblExplanation.AutoSize = true;
            this.lblExplanation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExplanation.Location = new System.Drawing.Point(12, 68);
            this.lblExplanation.Name = "lblExplanation";
            this.lblExplanation.Size = new System.Drawing.Size(143, 16);
            this.lblExplanation.TabIndex = 3;
            this.lblExplanation.Text = "Please enter Partner ID";
            // 
            // lblHostName
            // 
            this.lblHostName.AutoSize = true;
            this.lblHostName.Location = new System.Drawing.Point(9, 165);
            this.lblHostName.Name = "lblHostName";
            this.lblHostName.Size = new System.Drawing.Size(70, 13);
            this.lblHostName.TabIndex = 4;
            this.lblHostName.Text = "Host Address";
            // 
            // tboHostAddress
            // 
            this.tboHostAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tboHostAddress.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tboHostAddress.Location = new System.Drawing.Point(12, 181);
            this.tboHostAddress.Name = "tboHostAddress";
            this.tboHostAddress.Size = new System.Drawing.Size(260, 29);
            this.tboHostAddress.TabIndex = 5;
            this.tboHostAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ConnectDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 226);
            this.Controls.Add(this.tboHostAddress);
            this.Controls.Add(this.lblHostName);
            this.Controls.Add(this.lblExplanation);
            this.Controls.Add(this.btnIsobusRemote);
            this.Controls.Add(this.tboPartnerId);
            this.Controls.Add(this.btnIsobusLocal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ConnectDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connect to ...";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controls.GradientButton btnIsobusLocal;
        private System.Windows.Forms.TextBox tboPartnerId;
        private Controls.GradientButton btnIsobusRemote;
        private System.Windows.Forms.Label lblExplanation;
        private System.Windows.Forms.Label lblHostName;
        private System.Windows.Forms.TextBox tboHostAddress;
    }
}
