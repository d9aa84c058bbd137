using System;

using FensaLio.UI.Controls;

namespace FensaLio.UI.Dialogs
{
  public partial class RemoteConnectDialog : System.Windows.Forms.Form
  {
    public RemoteConnectDialog()
    {
      this.InitializeComponent();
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
