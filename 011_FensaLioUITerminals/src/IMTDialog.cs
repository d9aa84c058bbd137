using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using AlphaForm;
using FensaLio.Common;
using FensaLio.UI.Terminals.Models;
using Microsoft.Win32;

namespace FensaLio.UI.Terminals
{
    /// <summary>
    /// The terminal window: a borderless form showing the platform's bezel at the zoom that fits
    /// the screen, with the virtual machine's screen area at VMCanvasBounds. Clicks on keypad keys
    /// become KeyPadKeyDown/KeyPadKeyUp, the rotary gets clicks, wheel turns and drags across it,
    /// a drag elsewhere moves the window and a double-click steps to the next zoom that fits.
    /// The virtual machine's display can't be had here: vmCanvas, a plain panel showing the
    /// splash screen, stands in for it.
    /// </summary>
    public class IMTDialog : Form, IIMTDialog
    {
        private const string SettingsPrefix = "IMTDialog.";

        internal AlphaFormTransformer alphaFormTransformer1;
        private readonly Panel vmCanvas;
        private TerminalPlatform _platform = TerminalPlatform.None;
        private TerminalKey _pressedKey;
        private Point _mouseDownAt;
        private bool _dragging;
        private bool _turning;
        private MouseWheelHandler _mouseWheel;

        public IMTDialog()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Terminal";

            alphaFormTransformer1 = new AlphaFormTransformer { Dock = DockStyle.Fill };
            vmCanvas = new Panel { BackColor = Color.Black, BackgroundImageLayout = ImageLayout.Stretch };
            alphaFormTransformer1.Controls.Add(vmCanvas);
            Controls.Add(alphaFormTransformer1);

            alphaFormTransformer1.MouseDown += HandleMouseDown;
            alphaFormTransformer1.MouseMove += HandleMouseMove;
            alphaFormTransformer1.MouseUp += HandleMouseUp;
            alphaFormTransformer1.MouseDoubleClick += HandleMouseDoubleClick;
            alphaFormTransformer1.OnMouseWheel += HandleMouseWheel;
            SystemEvents.DisplaySettingsChanged += HandleDisplaySettingsChanged;
        }

        public IMTDialog(TerminalPlatform platform)
            : this()
        {
            CurrentPlatform = platform;
        }

        public event KeyUpHandler KeyPadKeyUp;

        public event KeyDownHandler KeyPadKeyDown;

        event MouseWheelHandler IIMTDialog.MouseWheel
        {
            add { _mouseWheel += value; }
            remove { _mouseWheel -= value; }
        }

        public event DisplaySettingsChangedHandler DisplaySettingsChanged;

        /// <summary>
        /// Setting a platform shows it at the zoom that fits the screen, Normal where it can.
        /// </summary>
        public TerminalPlatform CurrentPlatform
        {
            get { return _platform; }
            set
            {
                _platform = value;
                Size screen = ScreenSize;
                SetTerminal(TerminalProperties.GetMostAppropriate(TerminalProperties.GetMostAppropriate(value, screen), screen));
            }
        }

        /// <summary>
        /// The geometry shown now.
        /// </summary>
        public TerminalProperties Terminal { get; private set; }

        private Size ScreenSize
        {
            get { return Screen.FromControl(this).WorkingArea.Size; }
        }

        /// <summary>
        /// Puts the window back where it was and, for the current platform, at the saved zoom when
        /// that still fits the screen.
        /// </summary>
        public void RestoreWindowState(AppSettings settings)
        {
            int left, top;
            if (int.TryParse(settings.ReadString(SettingsPrefix + "Left", ""), NumberStyles.Integer, CultureInfo.InvariantCulture, out left) &&
                int.TryParse(settings.ReadString(SettingsPrefix + "Top", ""), NumberStyles.Integer, CultureInfo.InvariantCulture, out top))
            {
                StartPosition = FormStartPosition.Manual;
                Location = new Point(left, top);
            }

            FormSize zoom;
            if (Terminal != null && Enum.TryParse(settings.ReadString(SettingsPrefix + "Zoom", ""), out zoom))
            {
                TerminalProperties saved = TerminalProperties.GetTerminalProperties(_platform, zoom);
                if (saved != null)
                {
                    SetTerminal(TerminalProperties.GetMostAppropriate(saved, ScreenSize));
                }
            }
        }

        public void SaveWindowState(ref AppSettings settings, bool flush = false)
        {
            settings.Write(SettingsPrefix + "Left", Left.ToString(CultureInfo.InvariantCulture));
            settings.Write(SettingsPrefix + "Top", Top.ToString(CultureInfo.InvariantCulture));
            if (Terminal != null)
            {
                settings.Write(SettingsPrefix + "Zoom", Terminal.Zoom.ToString());
            }
            if (flush)
            {
                settings.Flush();
            }
        }

        void IIMTDialog.ShowDialog(IWin32Window owner)
        {
            ShowDialog(owner);
        }

        public void CloseDialog()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(Close));
                return;
            }
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                SystemEvents.DisplaySettingsChanged -= HandleDisplaySettingsChanged;
                if (Terminal != null)
                {
                    Terminal.DeActivate(this, HandleRotaryKey);
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows the geometry with new copies of its images, unless it is shown already; the images it replaces
        /// are disposed.
        /// </summary>
        private void SetTerminal(TerminalProperties terminal)
        {
            TerminalProperties previous = Terminal;
            if (previous == terminal)
            {
                return;
            }
            if (previous != null)
            {
                previous.DeActivate(this, HandleRotaryKey);
            }

            Image bezel = alphaFormTransformer1.BackgroundImage, splash = vmCanvas.BackgroundImage;
            Terminal = terminal;
            alphaFormTransformer1.BackgroundImage = terminal.GetBezel();
            vmCanvas.Bounds = terminal.VMCanvasBounds;
            vmCanvas.BackgroundImage = terminal.GetSplash();
            ClientSize = terminal.TerminalBezelSize;
            terminal.Activate(this, HandleRotaryKey);
            bezel?.Dispose();
            splash?.Dispose();
        }

        private void HandleMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || Terminal == null)
            {
                return;
            }
            _mouseDownAt = e.Location;
            _pressedKey = Terminal.KeyPad == null ? null : Terminal.KeyPad.FirstOrDefault(key => key.Hit(e.Location));
            if (_pressedKey != null)
            {
                var handler = KeyPadKeyDown;
                if (handler != null)
                {
                    handler(this, new KeyEventArgs(_pressedKey.KeyCode));
                }
                return;
            }
            _turning = Terminal.HorizontalRotary != null && Terminal.HorizontalRotary.Hit(e.Location);
            _dragging = !_turning;
        }

        private void HandleMouseMove(object sender, MouseEventArgs e)
        {
            if (_turning)
            {
                Terminal.HorizontalRotary.PixelsMoved(e.X - _mouseDownAt.X);
                _mouseDownAt = e.Location;
            }
            else if (_dragging)
            {
                Location = new Point(Left + e.X - _mouseDownAt.X, Top + e.Y - _mouseDownAt.Y);
            }
        }

        private void HandleMouseUp(object sender, MouseEventArgs e)
        {
            _turning = false;
            _dragging = false;
            if (_pressedKey == null)
            {
                return;
            }
            Keys keyCode = _pressedKey.KeyCode;
            _pressedKey = null;
            var handler = KeyPadKeyUp;
            if (handler != null)
            {
                handler(this, new KeyEventArgs(keyCode));
            }
        }

        private void HandleMouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (Terminal == null)
            {
                return;
            }
            bool onKey = Terminal.KeyPad != null && Terminal.KeyPad.Any(key => key.Hit(e.Location));
            bool onRotary = Terminal.HorizontalRotary != null && Terminal.HorizontalRotary.Hit(e.Location);
            if (!onKey && !onRotary && !vmCanvas.Bounds.Contains(e.Location))
            {
                SetTerminal(Terminal.GetNextFittingTerminalProperties(ScreenSize));
            }
        }

        private void HandleMouseWheel(object sender, MouseEventArgs e)
        {
            var handler = _mouseWheel;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// The rotary reports its keys on a timer thread; they reach the listeners on the window's
        /// thread as a press and a release.
        /// </summary>
        private void HandleRotaryKey(Keys key)
        {
            if (!IsHandleCreated || IsDisposed)
            {
                return;
            }
            BeginInvoke(new MethodInvoker(() =>
            {
                var down = KeyPadKeyDown;
                if (down != null)
                {
                    down(this, new KeyEventArgs(key));
                }
                var up = KeyPadKeyUp;
                if (up != null)
                {
                    up(this, new KeyEventArgs(key));
                }
            }));
        }

        /// <summary>
        /// A new screen size picks the zoom again and is passed on.
        /// </summary>
        private void HandleDisplaySettingsChanged(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(HandleDisplaySettingsChanged), sender, e);
                return;
            }
            Size screen = ScreenSize;
            if (Terminal != null)
            {
                SetTerminal(TerminalProperties.GetMostAppropriate(Terminal, screen));
            }
            var handler = DisplaySettingsChanged;
            if (handler != null)
            {
                handler(this, screen.Width, screen.Height);
            }
        }
    }
}
