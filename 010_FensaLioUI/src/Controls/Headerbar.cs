using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using FensaLio.ResourceManager;

namespace FensaLio.UI.Controls
{
  /// <summary>
  /// Top toolbar. Inner button clicks are re-raised as public events, so hosts subscribe to the bar
  /// rather than to its buttons.
  /// </summary>
  public class HeaderBar : UserControl
  {
    public event EventHandler ActivateButtonClick;
    public event EventHandler BackButtonClick;
    public event EventHandler ConnectButtonClick;
    public event EventHandler HelpButtonClick;
    public event EventHandler SettingsButtonClick;
    public event EventHandler SupportButtonClick;
    public event EventHandler UpdatesButtonClick;

    public HeaderBar()
    {
      // btnConnect is not wired here because InitializeComponent already subscribes its Click.
      // Adding it again would raise ConnectButtonClick twice per click.
      InitializeComponent();
      btnHelp.Click += btnHelp_Click;
      btnSettings.Click += btnSettings_Click;
      btnUpdates.Click += btnUpdates_Click;
      btnSupport.Click += btnSupport_Click;
      btnBack.Click += btnBack_Click;
      btnActivate.Click += btnActivate_Click;

      btnBack.Text = ResourceManager.ResourceManager.Instance.GetString("Back");
      btnConnect.Text = ResourceManager.ResourceManager.Instance.GetString("Connect");
      btnSupport.Text = ResourceManager.ResourceManager.Instance.GetString("Support");
      btnUpdates.Text = ResourceManager.ResourceManager.Instance.GetString("Updates");
      btnSettings.Text = ResourceManager.ResourceManager.Instance.GetString("Settings");
      btnHelp.Text = ResourceManager.ResourceManager.Instance.GetString("Help");
      btnActivate.Text = ResourceManager.ResourceManager.Instance.GetString("Activate");
      // The Tag keeps a fixed key while Text holds the localized label. SetCulture does not change
      // the Tag.
      btnActivate.Tag = "Activate";
    }

    public enum ConnectState
    {
      Disconnected,
      LocalIsobus,
      RemoteIsobus
    }

    public string ActivateButtonText
    {
      get { return btnActivate.Text; }
      set { ThreadUtil.SetControlText(btnActivate, value); }
    }

    private delegate void SetImageDelegate(Image controlImage, Image image);

    private ConnectState _connectState = ConnectState.Disconnected;


    public object ActivateButtonTag
    {
      get { return btnActivate.Tag; }
      set { ThreadUtil.SetControlTag(btnActivate, value); }
    }

    public bool BackButtonEnabled
    {
      get { return btnBack.Enabled; }
      set { ThreadUtil.SetControlEnabled(btnBack, value); }
    }

    public string BackButtonText
    {
      get { return btnBack.Text; }
      set { ThreadUtil.SetControlText(btnBack, value); }
    }

    public string ConnectButtonText
    {
      get { return btnConnect.Text; }
      set { ThreadUtil.SetControlText(btnConnect, value); }
    }

    public string HelpButtonText
    {
      get { return btnHelp.Text; }
      set { ThreadUtil.SetControlText(btnHelp, value); }
    }

    public string RunningStatus
    {
      get { return lblRunningStatus.Text; }
      set { ThreadUtil.SetControlText(lblRunningStatus, value); }
    }

    public string SettingsButtonText
    {
      get { return btnSettings.Text; }
      set { ThreadUtil.SetControlText(btnSettings, value); }
    }

    public string SupportButtonText
    {
      get { return btnSupport.Text; }
      set { ThreadUtil.SetControlText(btnSupport, value); }
    }

    public string UpdatesButtonText
    {
      get { return btnUpdates.Text; }
      set { ThreadUtil.SetControlText(btnUpdates, value); }
    }

    /// <summary>
    /// Each state selects an image by its index in imageList1: 5 is btn_disconnected, 6 is
    /// btn_isobus and 7 is btn_remote. Reordering that list changes the icon each state shows.
    /// </summary>
    public ConnectState ConnectButtonState
    {
      get { return _connectState; }
      set
      {
        _connectState = value;

        switch (_connectState)
        {
          case ConnectState.Disconnected:
            btnConnect.ImageIndex = 5;
            break;
          case ConnectState.LocalIsobus:
            btnConnect.ImageIndex = 6;
            break;
          case ConnectState.RemoteIsobus:
            btnConnect.ImageIndex = 7;
            break;
        }
      }
    }

    /// <summary>
    /// The button is only detached from the panel, not disposed, so AddConnectButton can put the
    /// same instance back with its current image and text.
    /// </summary>
    public void RemoveConnectButton()
    {
      ButtonPanel.Controls.Remove(btnConnect);
    }

    public void AddConnectButton()
    {
      ButtonPanel.Controls.Add(btnConnect);
    }

    /// <summary>
    /// The status text and the Activate button are always shown or hidden together.
    /// </summary>
    public void DisplayLogInInformation(bool visible)
    {
      lblRunningStatus.Visible = visible;
      btnActivate.Visible = visible;
    }

    public void SetBackgroundImage(Image image)
    {
      SetImageHandler(BackgroundImage, image);
    }

    /// <summary>
    /// Re-reads every button label with the same keys the constructor uses. The Activate Tag is
    /// left as it is.
    /// </summary>
    public virtual void SetCulture(CultureInfo culture)
    {
      btnBack.Text = ResourceManager.ResourceManager.Instance.GetString("Back");
      btnConnect.Text = ResourceManager.ResourceManager.Instance.GetString("Connect");
      btnSupport.Text = ResourceManager.ResourceManager.Instance.GetString("Support");
      btnUpdates.Text = ResourceManager.ResourceManager.Instance.GetString("Updates");
      btnSettings.Text = ResourceManager.ResourceManager.Instance.GetString("Settings");
      btnHelp.Text = ResourceManager.ResourceManager.Instance.GetString("Help");
      btnActivate.Text = ResourceManager.ResourceManager.Instance.GetString("Activate");
    }

    private void btnActivate_Click(object sender, EventArgs e)
    {
      // The handler is copied first so that an unsubscribe on another thread, between the null
      // check and the call, cannot cause a NullReferenceException.
      var handler = ActivateButtonClick;
      if (handler == null) return;

      handler(sender, e);
    }


    private void btnBack_Click(object sender, EventArgs e)
    {
      var handler = BackButtonClick;
      if (handler == null) return;

      handler(sender, e);
    }

    private void btnConnect_Click(object sender, EventArgs e)
    {
      var handler = ConnectButtonClick;
      if (handler == null) return;

      handler(sender, e);
    }

    private void btnHelp_Click(object sender, EventArgs e)
    {
      var handler = HelpButtonClick;
      if (handler == null) return;

      handler(sender, e);
    }

    private void btnSettings_Click(object sender, EventArgs e)
    {
      var handler = SettingsButtonClick;
      if (handler == null) return;

      handler(sender, e);
    }

    private void btnSupport_Click(object sender, EventArgs e)
    {
      var handler = SupportButtonClick;
      if (handler == null) return;

      handler(sender, e);
    }

    private void btnUpdates_Click(object sender, EventArgs e)
    {
      var handler = UpdatesButtonClick;
      if (handler == null) return;

      handler(sender, e);
    }

    /// <summary>
    /// When called off the UI thread, this re-queues itself with BeginInvoke and returns at once,
    /// so the image is applied later on the UI thread.
    /// </summary>
    private void SetImageHandler(Image controlImage, Image image)
    {
      if (InvokeRequired)
      {
        BeginInvoke(new SetImageDelegate(SetImageHandler), new object[] {controlImage, image});
      }
      else
      {
        BackgroundImage = image;
      }
    }

    /// <summary>
    /// Right-aligns the status label and Activate button 8 px plus the bar's right margin from the
    /// edge. Buttons are then placed leftward from the label's left edge in the order Help,
    /// Settings, Updates, Support, Back, each with an 8 px gap. Hidden buttons take no space, but
    /// Help is always placed. At width 950, the label's left is 950 - (276 + 2 + 8) = 664, Help is
    /// at 664 - 88 = 576 and Settings at 488.
    /// </summary>
    protected override void OnResize(EventArgs e)
    {
      lblRunningStatus.Left = Width - (lblRunningStatus.Width + Margin.Right + 8); // 8 for padding
      btnActivate.Left = Width - (btnActivate.Width + Margin.Right + 8); // 8 for padding
      decimal left = lblRunningStatus.Left - (btnHelp.Width + 8);
      btnHelp.Left = (int) left;

      if (btnSettings.Visible)
      {
        left = left - (btnSettings.Width + 8);
        btnSettings.Left = (int) left;
      }

      if (btnUpdates.Visible)
      {
        left = left - (btnUpdates.Width + 8);
        btnUpdates.Left = (int) left;
      }
      if (btnSupport.Visible)
      {
        left = left - (btnSupport.Width + 8);
        btnSupport.Left = (int) left;

      }
      if (btnBack.Visible)
      {
        left = left - (btnBack.Width + 8);
        btnBack.Left = (int) left;
      }

      base.OnResize(e);
    }

    /// <summary>
    /// Layout is redone when the bar's visibility changes, because OnResize reads the buttons'
    /// Visible values.
    /// </summary>
    protected override void OnVisibleChanged(EventArgs e)
    {
      OnResize(e);

      base.OnVisibleChanged(e);
    }

    #region Component Designer generated code

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.ImageList imageList1;
    protected GradientButton btnActivate;
    protected System.Windows.Forms.Label lblRunningStatus;
    protected GradientButton btnConnect;
    protected GradientButton btnBack;
    protected GradientButton btnSupport;
    protected GradientButton btnUpdates;
    protected GradientButton btnSettings;
    protected GradientButton btnHelp;
    protected System.Windows.Forms.Panel ButtonPanel;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeaderBar));
      this.lblRunningStatus = new System.Windows.Forms.Label();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.btnActivate = new GradientButton();
      this.btnConnect = new GradientButton();
      this.btnBack = new GradientButton();
      this.btnSupport = new GradientButton();
      this.btnUpdates = new GradientButton();
      this.btnSettings = new GradientButton();
      this.btnHelp = new GradientButton();
      this.ButtonPanel = new System.Windows.Forms.Panel();
      this.ButtonPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblRunningStatus
      // 
      this.lblRunningStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblRunningStatus.BackColor = System.Drawing.Color.Transparent;
      this.lblRunningStatus.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblRunningStatus.ForeColor = System.Drawing.Color.White;
      this.lblRunningStatus.Location = new System.Drawing.Point(665, 4);
      this.lblRunningStatus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblRunningStatus.Name = "lblRunningStatus";
      this.lblRunningStatus.Size = new System.Drawing.Size(276, 20);
      this.lblRunningStatus.TabIndex = 1;
      this.lblRunningStatus.Text = "Running in Preview mode";
      this.lblRunningStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // imageList1
      // 
      // The eight blank 32x32 placeholder images, in the order of the key names below; the connect
      // states differ in colour.
      this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
      foreach (var color in new[] { Color.Gray, Color.Gray, Color.Gray, Color.Gray, Color.Gray, Color.DimGray, Color.ForestGreen, Color.SteelBlue })
      {
        var image = new Bitmap(32, 32);
        using (var graphics = Graphics.FromImage(image)) graphics.Clear(color);
        this.imageList1.Images.Add(image);
      }
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "btn_back.png");
      this.imageList1.Images.SetKeyName(1, "btn_contact.png");
      this.imageList1.Images.SetKeyName(2, "btn_help.PNG");
      this.imageList1.Images.SetKeyName(3, "btn_settings.PNG");
      this.imageList1.Images.SetKeyName(4, "btn_updates.PNG");
      this.imageList1.Images.SetKeyName(5, "btn_disconnected.png");
      this.imageList1.Images.SetKeyName(6, "btn_isobus.png");
      this.imageList1.Images.SetKeyName(7, "btn_remote.png");
      // 
      // btnActivate
      // 
      this.btnActivate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnActivate.BorderColor = System.Drawing.Color.Black;
      this.btnActivate.BorderWidth = 2;
      this.btnActivate.CornerRadius = 32;
      this.btnActivate.DarkColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.btnActivate.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnActivate.ForeColor = System.Drawing.Color.White;
      this.btnActivate.LightColor = System.Drawing.Color.Gray;
      this.btnActivate.Location = new System.Drawing.Point(756, 26);
      this.btnActivate.Margin = new System.Windows.Forms.Padding(2);
      this.btnActivate.Name = "btnActivate";
      this.btnActivate.RoundCorners = Corners.All;
      this.btnActivate.Size = new System.Drawing.Size(184, 26);
      this.btnActivate.TabIndex = 2;
      this.btnActivate.Text = "Activate";
      // 
      // btnConnect
      // 
      this.btnConnect.BorderColor = System.Drawing.Color.Transparent;
      this.btnConnect.DarkColor = System.Drawing.Color.Transparent;
      this.btnConnect.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnConnect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnConnect.ForeColor = System.Drawing.Color.White;
      this.btnConnect.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btnConnect.ImageIndex = 5;
      this.btnConnect.ImageList = this.imageList1;
      this.btnConnect.LightColor = System.Drawing.Color.Transparent;
      this.btnConnect.Location = new System.Drawing.Point(628, 0);
      this.btnConnect.Margin = new System.Windows.Forms.Padding(2);
      this.btnConnect.Name = "btnConnect";
      this.btnConnect.Size = new System.Drawing.Size(80, 68);
      this.btnConnect.TabIndex = 8;
      this.btnConnect.Text = "Connect";
      this.btnConnect.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
      // 
      // btnBack
      // 
      this.btnBack.BorderColor = System.Drawing.Color.Transparent;
      this.btnBack.DarkColor = System.Drawing.Color.Transparent;
      this.btnBack.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnBack.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnBack.ForeColor = System.Drawing.Color.White;
      this.btnBack.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btnBack.ImageIndex = 0;
      this.btnBack.ImageList = this.imageList1;
      this.btnBack.LightColor = System.Drawing.Color.Transparent;
      this.btnBack.Location = new System.Drawing.Point(228, 0);
      this.btnBack.Margin = new System.Windows.Forms.Padding(2);
      this.btnBack.Name = "btnBack";
      this.btnBack.Size = new System.Drawing.Size(80, 68);
      this.btnBack.TabIndex = 13;
      this.btnBack.Text = "Back";
      this.btnBack.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      // 
      // btnSupport
      // 
      this.btnSupport.BorderColor = System.Drawing.Color.Transparent;
      this.btnSupport.DarkColor = System.Drawing.Color.Transparent;
      this.btnSupport.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnSupport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSupport.ForeColor = System.Drawing.Color.White;
      this.btnSupport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btnSupport.ImageIndex = 1;
      this.btnSupport.ImageList = this.imageList1;
      this.btnSupport.LightColor = System.Drawing.Color.Transparent;
      this.btnSupport.Location = new System.Drawing.Point(548, 0);
      this.btnSupport.Margin = new System.Windows.Forms.Padding(2);
      this.btnSupport.Name = "btnSupport";
      this.btnSupport.Size = new System.Drawing.Size(80, 68);
      this.btnSupport.TabIndex = 9;
      this.btnSupport.Text = "Support";
      this.btnSupport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      // 
      // btnUpdates
      // 
      this.btnUpdates.BorderColor = System.Drawing.Color.Transparent;
      this.btnUpdates.DarkColor = System.Drawing.Color.Transparent;
      this.btnUpdates.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnUpdates.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnUpdates.ForeColor = System.Drawing.Color.White;
      this.btnUpdates.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btnUpdates.ImageIndex = 4;
      this.btnUpdates.ImageList = this.imageList1;
      this.btnUpdates.LightColor = System.Drawing.Color.Transparent;
      this.btnUpdates.Location = new System.Drawing.Point(468, 0);
      this.btnUpdates.Margin = new System.Windows.Forms.Padding(2);
      this.btnUpdates.Name = "btnUpdates";
      this.btnUpdates.Size = new System.Drawing.Size(80, 68);
      this.btnUpdates.TabIndex = 10;
      this.btnUpdates.Text = "Updates";
      this.btnUpdates.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      // 
      // btnSettings
      // 
      this.btnSettings.BorderColor = System.Drawing.Color.Transparent;
      this.btnSettings.DarkColor = System.Drawing.Color.Transparent;
      this.btnSettings.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSettings.ForeColor = System.Drawing.Color.White;
      this.btnSettings.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btnSettings.ImageIndex = 3;
      this.btnSettings.ImageList = this.imageList1;
      this.btnSettings.LightColor = System.Drawing.Color.Transparent;
      this.btnSettings.Location = new System.Drawing.Point(388, 0);
      this.btnSettings.Margin = new System.Windows.Forms.Padding(2);
      this.btnSettings.Name = "btnSettings";
      this.btnSettings.Size = new System.Drawing.Size(80, 68);
      this.btnSettings.TabIndex = 11;
      this.btnSettings.Text = "Settings";
      this.btnSettings.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      // 
      // btnHelp
      // 
      this.btnHelp.BorderColor = System.Drawing.Color.Transparent;
      this.btnHelp.DarkColor = System.Drawing.Color.Transparent;
      this.btnHelp.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnHelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnHelp.ForeColor = System.Drawing.Color.White;
      this.btnHelp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btnHelp.ImageIndex = 2;
      this.btnHelp.ImageList = this.imageList1;
      this.btnHelp.LightColor = System.Drawing.Color.Transparent;
      this.btnHelp.Location = new System.Drawing.Point(308, 0);
      this.btnHelp.Margin = new System.Windows.Forms.Padding(2);
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.Size = new System.Drawing.Size(80, 68);
      this.btnHelp.TabIndex = 12;
      this.btnHelp.Text = "Help";
      this.btnHelp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      // 
      // ButtonPanel
      // 
      this.ButtonPanel.BackColor = System.Drawing.Color.Transparent;
      this.ButtonPanel.Controls.Add(this.btnBack);
      this.ButtonPanel.Controls.Add(this.btnHelp);
      this.ButtonPanel.Controls.Add(this.btnSettings);
      this.ButtonPanel.Controls.Add(this.btnUpdates);
      this.ButtonPanel.Controls.Add(this.btnSupport);
      this.ButtonPanel.Controls.Add(this.btnConnect);
      this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Right;
      this.ButtonPanel.Location = new System.Drawing.Point(242, 0);
      this.ButtonPanel.Name = "ButtonPanel";
      this.ButtonPanel.Size = new System.Drawing.Size(708, 68);
      this.ButtonPanel.TabIndex = 7;
      // 
      // HeaderBar
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.Controls.Add(this.ButtonPanel);
      this.Controls.Add(this.btnActivate);
      this.Controls.Add(this.lblRunningStatus);
      this.Margin = new System.Windows.Forms.Padding(2);
      this.Name = "HeaderBar";
      this.Size = new System.Drawing.Size(950, 68);
      this.ButtonPanel.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
