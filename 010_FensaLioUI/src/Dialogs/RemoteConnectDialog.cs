using System;

using FensaLio.UI.Controls;

namespace FensaLio.UI.Dialogs
{
  public partial class RemoteConnectDialog : System.Windows.Forms.Form
  {
    public RemoteConnectDialog()
    {
      this.InitializeComponent();
      // Connect, or Enter, closes the dialog with OK; the caller then reads PartnerId.
      this.btnIsobusRemote.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.AcceptButton = this.btnIsobusRemote;
    }

    public string PartnerId
    {
      get { return this.tboPartnerId.Text; }
      set { this.tboPartnerId.SetControlText(value); }
    }

    /// <summary>
    /// Focuses the box after showing, when it can take focus, so typing lands in it.
    /// </summary>
    protected override void OnShown(EventArgs e)
    {
      base.OnShown(e);
      this.tboPartnerId.Focus();
    }
  }
}
