/*
 * Shows a modal PIN prompt whose visible texts come from the shared ResourceManager instance
 * instead of the designer. Callers read and set the PIN, the remember-me state and whether that
 * checkbox is shown through properties. Login, or Enter in the PIN box, sets DialogResult to OK,
 * which ends the modal loop.
 */
using System;
using System.Globalization;

using FensaLio.UI.Controls;
using FensaLio.ResourceManager;

namespace FensaLio.UI.Dialogs
{
  public partial class LogonDialog : System.Windows.Forms.Form
  {
    public LogonDialog()
    {
      InitializeComponent();
      // Discards the icon the designer loaded from the form's resources.
      this.Icon = null;
      // Runs after InitializeComponent so the localized strings replace the designer's fixed
      // texts.
      InitializeCulture();
    }

    private void InitializeCulture()
    {
      this.Text            = ResourceManager.ResourceManager.Instance.GetString("Login");
      this.btnLogin.Text   = ResourceManager.ResourceManager.Instance.GetString("Login");
      this.label1.Text     = ResourceManager.ResourceManager.Instance.GetString("Pincode");
      this.cbxRememberMe.Text = ResourceManager.ResourceManager.Instance.GetString("Remember_me");
    }

    public string Password
    {
      get { return this.tboPassword.Text; }
      set { this.tboPassword.Text = value; }
    }

    public bool RememberMe
    {
      get { return this.cbxRememberMe.Checked; }
      set { this.cbxRememberMe.Checked = value; }
    }

    public bool ShowRememberMe
    {
      get { return this.cbxRememberMe.Visible; }
      set { this.cbxRememberMe.Visible = value; }
    }

    public void SetCulture(CultureInfo culture)
    {
      // Culture belongs to the shared singleton, so changing it affects every later lookup through
      // that instance, not only this dialog; the texts are reapplied either way.
      if (!object.Equals(ResourceManager.ResourceManager.Instance.Culture, culture))
      {
        ResourceManager.ResourceManager.Instance.Culture = culture;
      }

      this.InitializeCulture();
    }

    private void btnLogin_Click(object sender, EventArgs e)
    {
      // Copies the button's designer-set OK to the form, which closes the modal dialog.
      this.DialogResult = ((GradientButton)sender).DialogResult;
    }

    private void tboPassword_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      // Character 13 is the carriage return Enter sends; Handled keeps the text box from
      // processing it further.
      if (e.KeyChar == (char)13)
      {
        this.DialogResult = System.Windows.Forms.DialogResult.OK;
        e.Handled = true;
      }
    }
  }
}
