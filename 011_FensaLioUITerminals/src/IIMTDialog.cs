/*
 * Lets callers hold a terminal dialog without its concrete form type: the platform it shows,
 * keypad, mouse-wheel and display-size events, saving and restoring window state, and showing and
 * closing.
 */
using System;
using System.Windows.Forms;
using FensaLio.Common;
using FensaLio.UI.Terminals.Models;

namespace FensaLio.UI.Terminals
{
    /// <summary>
    /// Interface for loosely coupling the FormTerminal for EventArgs
    /// </summary>
    public interface IIMTDialog : IDisposable
    {
        TerminalPlatform CurrentPlatform { get; set; }

        event KeyUpHandler KeyPadKeyUp;

        event KeyDownHandler KeyPadKeyDown;

        event MouseWheelHandler MouseWheel;

        event DisplaySettingsChangedHandler DisplaySettingsChanged;

        void RestoreWindowState(AppSettings settings);

        void SaveWindowState(ref AppSettings settings , bool flush = false);

        void ShowDialog(IWin32Window owner);

        void CloseDialog();
    }
}
