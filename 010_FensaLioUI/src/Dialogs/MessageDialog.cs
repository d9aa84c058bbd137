/*
 * Builds a message-box look-alike at run time. The constructor turns the chosen button set into up
 * to three resource keys and localizes them into captions. It then measures the window caption,
 * text, button captions and icon in the current font, sizes the form from those measurements, and
 * places the icon, label and buttons. Each button keeps its key in Tag, and that key decides the
 * DialogResult the button hands to the form when clicked. Spacing is derived from the width of "A"
 * in the form's font, not from fixed pixels.
 */
using System;

using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

using FensaLio.Common;
using FensaLio.ResourceManager;
using FensaLio.UI.Controls;

namespace FensaLio.UI.Dialogs
{
  public partial class MessageDialog : Form
  {
    /// <summary>
    /// Default button after it is clamped to the number of buttons actually shown; it later picks
    /// AcceptButton.
    /// </summary>
    MessageBoxDefaultButton defaultButton;

    /// <summary>
    /// The shorter constructors fill in OKCancel, no icon, Button1 and DefaultDesktopOnly, then
    /// defer to the full constructor.
    /// </summary>
    public MessageDialog(string text)
      : this(text, null, MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly)
    {
    }

    public MessageDialog(string text, string caption)
      : this(text, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly)
    {
    }

    public MessageDialog(string text, string caption, MessageBoxButtons buttons)
      : this(text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly)
    {
    }

    public MessageDialog(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
      : this(text, caption, buttons, icon, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly)
    {
    }

    public MessageDialog(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
      : this(text, caption, buttons, icon, defaultButton, MessageBoxOptions.DefaultDesktopOnly)
    {
    }

    public MessageDialog(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options)
    {
      int       buttonY, buttonX;
      int       textHeight, textWidth;
      Size      buttonSize;
      int       margin;
      string[]  buttonList = null;
      int       nrButtons;
      string[]  buttonCap  = null;
      int       buttonWidth, buttonHeight;
      int       contentWidth, contentHeight;
      int       iconSize;
      int       captionWidth;

      this.InitializeComponent();

      this.Icon = BuildConfiguration.Instance.ApplicationIcon;

      // Paired with ResumeLayout at the end, so the many position and size changes below are laid
      // out once.
      this.SuspendLayout();

      // All three buttons start hidden; only those that receive a key below are made visible
      // again.
      this.button1.Visible = false;
      this.button2.Visible = false;
      this.button3.Visible = false;
      this.defaultButton   = defaultButton;

      buttonY = 12; buttonX = 12; margin = 6;
      // With no icon, the picture box collapses to 0×0 and iconSize 0 drops the icon column from
      // every later width and height sum.
      iconSize = 0;
      this.pictureBox1.Location = new Point(0, 0);
      this.pictureBox1.Size     = new Size(iconSize, iconSize);

      if (icon != MessageBoxIcon.None)
      {
        iconSize = 32;
        this.pictureBox1.Size = new Size(iconSize, iconSize);

        // Error, Stop, Warning and Information share values with Hand, Exclamation and Asterisk,
        // so every icon other than None reaches one of these cases.
        switch (icon)
        {
          case MessageBoxIcon.Asterisk:
            this.pictureBox1.Image = SystemIcons.Asterisk.ToBitmap();
            break;
          case MessageBoxIcon.Hand:
            this.pictureBox1.Image = SystemIcons.Error.ToBitmap();
            break;
          case MessageBoxIcon.Exclamation:
            this.pictureBox1.Image = SystemIcons.Exclamation.ToBitmap();
            break;
          case MessageBoxIcon.Question:
            this.pictureBox1.Image = SystemIcons.Question.ToBitmap();
            break;
        }

        this.pictureBox1.Location = new Point(buttonX, buttonY);
      }

      // buttonList holds resource keys, not display text; the keys become captions here and
      // DialogResults later.
      switch (buttons)
      {
        case MessageBoxButtons.AbortRetryIgnore:
          buttonList = new string[]
                         {
                           Message.buttonTextAbort,
                           Message.buttonTextRetry,
                           Message.buttonTextIgnore
                         };
          break;

        case MessageBoxButtons.OK:
          buttonList = new string[]
                         {
                           Message.buttonTextOK
                         };
          break;

        case MessageBoxButtons.OKCancel:
          buttonList = new string[]
                         {
                           Message.buttonTextOK,
                           Message.buttonTextCancel
                         };
          break;

        case MessageBoxButtons.RetryCancel:
          buttonList = new string[]
                         {
                           Message.buttonTextRetry,
                           Message.buttonTextCancel
                         };
          break;

        case MessageBoxButtons.YesNo:
          buttonList = new string[]
                         {
                           Message.buttonTextYes,
                           Message.buttonTextNo
                         };
          break;

        case MessageBoxButtons.YesNoCancel:
          buttonList = new string[]
                         {
                           Message.buttonTextYes,
                           Message.buttonTextNo,
                           Message.buttonTextCancel
                         };
          break;
      }

      nrButtons = 0;
      if (buttonList != null)
      {
        nrButtons = buttonList.Length;
      }

      // Example: YesNo with Button3 requested has no third button, so the default becomes Button2
      // (the No button); a single button always becomes the default.
      switch (nrButtons)
      {
        case 1:
          this.defaultButton = MessageBoxDefaultButton.Button1;
          break;

        case 2:
          if (this.defaultButton == MessageBoxDefaultButton.Button3)
          {
            this.defaultButton = MessageBoxDefaultButton.Button2;
          }
          break;

        case 3:
          break;
      }

      buttonCap = getButtonCaptions(buttonList);

      // Captions go onto the buttons before measuring, because measureButtons reads the button
      // Text.
      for (int i = 0; i < nrButtons; i++)
      {
        switch (i)
        {
          case 0: button1.Text = buttonCap[i]; break;
          case 1: button2.Text = buttonCap[i]; break;
          case 2: button3.Text = buttonCap[i]; break;
        }
      }

      this.measureSizes(this.Font, caption, text, nrButtons, iconSize, out margin, out captionWidth, out buttonHeight, out buttonWidth, out contentHeight, out contentWidth, out textHeight, out textWidth);

      int buttonSpace = nrButtons * buttonWidth + (nrButtons + 1) * margin;
      if (buttonSpace < contentWidth)
      {
        buttonX = margin + (contentWidth - buttonSpace) / 2;
      }
      else
      {
        buttonX = margin;
      }

      // Buttons are right-aligned: the last one starts one margin plus its width in from the
      // content's right edge.
      buttonX = contentWidth - margin - buttonWidth;

      //Y
      buttonY = max(textHeight, iconSize, 0) + 2 * margin;

      buttonSize = new Size(buttonWidth, buttonHeight);

      // Walks from the last button to the first, stepping left by width plus margin. Example:
      // contentWidth 303, margin 7 and width 88 put button2 at 208 and button1 at 113. button1
      // ends up leftmost, and TabIndex 2+i runs left to right after the label's 1.
      for (int i = nrButtons - 1; i >= 0; i--)
      {
        switch (i)
        {
          case 0:
            button1.Location        = new Point(buttonX, buttonY);
            button1.Size            = buttonSize;
            button1.RightToLeft     = RightToLeft.Inherit;
            button1.TabIndex        = 2 + i;
            button1.TabStop         = true;
            button1.Text            = buttonCap[i];
            // The key in Tag is what getDialogResultFromKey maps, so the result does not depend on
            // the localized caption.
            button1.Tag             = buttonList[i];
            button1.Click          += this.handleButtonClick;
            button1.Visible         = true;
            button1.DialogResult    = this.getDialogResultFromKey((string)button1.Tag);
            buttonX = buttonX - buttonWidth - margin; continue;
          case 1:
            button2.Location        = new Point(buttonX, buttonY);
            button2.Size            = buttonSize;
            button2.RightToLeft     = RightToLeft.Inherit;
            button2.TabIndex        = 2 + i;
            button2.TabStop         = true;
            button2.Text            = buttonCap[i];
            button2.Tag             = buttonList[i];
            button2.Click          += this.handleButtonClick;
            button2.Visible         = true;
            button2.DialogResult    = this.getDialogResultFromKey((string)button2.Tag);
            buttonX = buttonX - buttonWidth - margin; continue;
          case 2:
            button3.Location        = new Point(buttonX, buttonY);
            button3.Size            = buttonSize;
            button3.RightToLeft     = RightToLeft.Inherit;
            button3.TabIndex        = 2 + i;
            button3.TabStop         = true;
            button3.Text            = buttonCap[i];
            button3.Tag             = buttonList[i];
            button3.Click          += this.handleButtonClick;
            button3.Visible         = true;
            button3.DialogResult    = this.getDialogResultFromKey((string)button3.Tag);
            buttonX = buttonX - buttonWidth - margin; continue;
        }
      }

      // The label starts one margin in, past the icon and a second margin when an icon is shown.
      // Example: margin 7 with a 32 px icon gives x = 46.
      buttonX = margin + iconSize;
      if (iconSize > 0)
      {
        buttonX += margin;
      }
      buttonY = margin;
      this.label1.BorderStyle = BorderStyle.None;
      this.label1.Location = new Point(buttonX, buttonY);
      this.label1.RightToLeft = RightToLeft.Inherit;
      // The size is measured with the text wrapped, so the label keeps it instead of sizing itself.
      this.label1.AutoSize = false;
      this.label1.Size = new Size(textWidth, textHeight);
      this.label1.TabIndex = 1;
      this.label1.Text = text;
      this.label1.TextAlign = ContentAlignment.MiddleLeft;

      // contentWidth and contentHeight from measureSizes already include all outer margins.
      this.ClientSize = new Size(contentWidth, contentHeight);
      this.Text = caption;

      // ShowDialog() without an owner overrides this with CenterScreen.
      this.StartPosition = FormStartPosition.CenterParent;

      // Enter clicks the default button, which also starts with the focus.
      switch (this.defaultButton)
      {
        case MessageBoxDefaultButton.Button1: this.AcceptButton = button1; break;
        case MessageBoxDefaultButton.Button2: this.AcceptButton = button2; break;
        case MessageBoxDefaultButton.Button3: this.AcceptButton = button3; break;
      }
      // With no buttons, AcceptButton is unset and the focus is left alone.
      if (nrButtons > 0)
      {
        this.ActiveControl = (Control)this.AcceptButton;
      }

      this.ResumeLayout(false);
    }

    /// <summary>
    /// Each caption comes from the resource manager. If the lookup is null or empty, the key is
    /// used with "buttonText" replaced by "&amp;", which in a WinForms caption makes the following
    /// character the mnemonic.
    /// </summary>
    private string[] getButtonCaptions(string[] buttonCapKeys)
    {
      string[]  ret;

      ret = new string[buttonCapKeys.Length];

      for (int i = 0; i < buttonCapKeys.Length; i++)
      {
        ret[i] = ResourceManager.ResourceManager.Instance.GetString(buttonCapKeys[i]);
        if (string.IsNullOrEmpty(ret[i]))
        {
          ret[i] = buttonCapKeys[i].Replace("buttonText", "&");
        }
      }

      return ret;
    }

    /// <summary>
    /// Switch cases must be constants, so the Message keys are compile-time strings; any other key
    /// gives None.
    /// </summary>
    private DialogResult getDialogResultFromKey(string key)
    {
      switch (key)
      {
        case Message.buttonTextAbort:  return DialogResult.Abort;
        case Message.buttonTextCancel: return DialogResult.Cancel;
        case Message.buttonTextIgnore: return DialogResult.Ignore;
        case Message.buttonTextNo:     return DialogResult.No;
        case Message.buttonTextOK:     return DialogResult.OK;
        case Message.buttonTextRetry:  return DialogResult.Retry;
        case Message.buttonTextYes:    return DialogResult.Yes;
      }

      return DialogResult.None;
    }

    /// <summary>
    /// Copies the clicked button's DialogResult to the form, which ends ShowDialog with that value.
    /// </summary>
    private void handleButtonClick(object sender, EventArgs e)
    {
      this.DialogResult = ((GradientButton)sender).DialogResult;
    }

    private int max(int x1, int x2, int x3)
    {
      int ret = x1;
      if (x2 > ret)
      {
        ret = x2;
      }
      if (x3 > ret)
      {
        ret = x3;
      }
      return ret;
    }

    /// <summary>
    /// Takes the widest caption among the first nrButtons buttons, along with that caption's
    /// height. It scales it by 1.6 in width and 1.75 in height, truncated, and never goes below
    /// 88×32. Example: 40×15 gives 64×26, raised to 88×32; 70×15 gives 112×26, giving 112×32.
    /// </summary>
    private SizeF measureButtons(Font font, int nrButtons)
    {
      SizeF ret  = new Size(1, 1);
      Size  min  = new Size(88, 32);
      SizeF size;

      size = measureString(button1.Text, button1.Font);
      if (size.Width > ret.Width)
      {
        ret = size;
      }

      if (nrButtons > 1)
      {
        size = measureString(button2.Text, button2.Font);
        if (size.Width > ret.Width)
        {
          ret = size;
        }

        if (nrButtons > 2)
        {
          size = measureString(button3.Text, button3.Font);
          if (size.Width > ret.Width)
          {
            ret = size;
          }
        }
      }

      ret = new SizeF((int)(1.6F * ret.Width), (int)(1.75F * ret.Height));
      if (ret.Width < min.Width)
      {
        ret.Width = min.Width;
      }
      if (ret.Height < min.Height)
      {
        ret.Height = min.Height;
      }

      return ret;
    }

    private void measureSizes
    (
      Font font, string caption, string text,
      int nrButtons, int iconSize,
      out int margin, out int captionWidth,
      out int buttonHeight, out int buttonWidth,
      out int formHeight, out int formWidth,
      out int textHeight, out int textWidth
    )
    {
      int   h;
      SizeF size;

      // The caption is measured on one line; only its width is used.
      size         = measureString(caption, font);
      captionWidth = (int)size.Width;

      // The label wraps at its maximum width, so the text is measured wrapped at that width.
      size       = measureString(text, font, this.label1.MaximumSize.Width);
      // Rounded and padded by one pixel so the label's fixed size does not clip the last line.
      textHeight = (int)Math.Round(size.Height, 0) + 1;
      textWidth  = (int)Math.Round(size.Width,  0) + 1;

      // The text area never ends up smaller than the label already is, plus one pixel.
      size = this.label1.Size;
      if (size.Width > textWidth)
      {
        textWidth = (int)Math.Round(size.Width, 0) + 1;
      }
      if (size.Height > textHeight)
      {
        textHeight = (int)Math.Round(size.Height, 0) + 1;
      }

      size   = measureString("A", font);
      margin = (int)size.Width;

      size         = this.measureButtons(font, nrButtons);
      buttonWidth  = (int)size.Width;
      buttonHeight = (int)size.Height;

      h = iconSize;
      if (textHeight > iconSize)
      {
        h = textHeight;
      }

      // Three margins sit above the text, between text and buttons, and below the buttons,
      // matching buttonY in the constructor.
      formHeight = 3 * margin + h + buttonHeight;
      if (iconSize == 0)
      {
        // The widest of three rows wins: the button row, the text row, and 1.1 times the caption
        // width plus 30 and two margins. Example: margin 7, two 88 px buttons, text 289 and
        // caption 100 give max(197, 303, 154) = 303.
        formWidth = max(margin + nrButtons * (buttonWidth + margin), textWidth + 2 * margin, (int)(1.1 * captionWidth) + 30 + 2 * margin);
      }
      else
      {
        formWidth = max(margin + nrButtons * (buttonWidth + margin), iconSize + textWidth + 3 * margin, (int)(1.1 * captionWidth) + 30 + 2 * margin);
      }

      return;
    }

    private SizeF measureString(string text, Font font, int width = 0)
    {
      Graphics  g;
      SizeF size;

      g = this.CreateGraphics();
      g.TextRenderingHint = TextRenderingHint.AntiAlias;

      // A width above zero measures with word wrapping limited to that width; otherwise the text
      // is measured as a single unconstrained layout.
      size = width > 0 ? (SizeF)TextRenderer.MeasureText(g, text, font, new Size(width, 0), TextFormatFlags.WordBreak) : g.MeasureString(text, font);
      // Results are scaled by the DPI relative to 96, so at 144 DPI a width of 100 becomes 150.
      size.Width  *= (g.DpiX / (float)96);
      size.Height *= (g.DpiY / (float)96);

      g = null;

      return size;
    }

    /// <summary>
    /// Hides Form.ShowDialog() with 'new', so it applies only when called through a MessageDialog
    /// reference; it shows the dialog with no owner, centred on the screen.
    /// </summary>
    public new DialogResult ShowDialog()
    {
      this.StartPosition = FormStartPosition.CenterScreen;
      return this.ShowDialog(null);
    }
  }
}
