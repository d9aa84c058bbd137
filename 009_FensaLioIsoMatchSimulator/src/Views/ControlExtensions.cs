using System;
using System.Windows.Forms;

namespace FensaLio.IsoMatchSimulator.Views
{
    internal static class ControlExtensions
    {
        /// <summary>
        /// Runs the action on the control's thread: events of the handlers come from worker threads.
        /// </summary>
        public static void OnUiThread(this Control control, Action action)
        {
            if (control.IsDisposed || control.Disposing)
                return;
            if (control.InvokeRequired)
                control.BeginInvoke(action);
            else
                action();
        }
    }
}
