using System;
using System.Threading;
using System.Windows.Forms;

namespace FensaLio.UI.CrossThread
{
    internal static class CrossThreadExtensions
    {
        /// <summary>
        /// Call a non-cross thread enabled routine safely.  Wait for the target control to be 'visible'
        /// in order to avoid potential 'handle creation errors'.
        /// </summary>
        /// <param name="target">Target control (normally 'this')</param>
        /// <param name="action">Anonymous action that accesses non cross-thread enabled control.</param>
        public static void PerformSafely(this Control target, Action action)
        {
            WaitForActiveControl(target, 15.0);

            // InvokeRequired is false both on the owning thread and when no handle exists, so the
            // action then runs on the calling thread.
            if (target.InvokeRequired)
            {
                // Invoke blocks the caller until the UI thread finishes the action.
                target.Invoke(action);
                return;
            }

            action();
        }

        public static void PerformSafely<T1>(this Control target, Action<T1> action, T1 parameter)
        {
            WaitForActiveControl(target, 15.0);

            if (target.InvokeRequired)
            {
                target.Invoke(action, parameter);
                return;
            }

            action(parameter);
        }

        public static void PerformSafely<T1, T2>(this Control target, Action<T1, T2> action, T1 p1, T2 p2)
        {
            WaitForActiveControl(target, 15.0);

            if (target.InvokeRequired)
            {
                target.Invoke(action, p1, p2);
                return;
            }

            action(p1, p2);
        }

        private static void WaitForActiveControl(Control target, double timeoutInSeconds)
        {
            // On a thread running a message loop or owning the handle, sleeping cannot let the control show.
            if (Application.MessageLoop || (target.IsHandleCreated && !target.InvokeRequired))
            {
                return;
            }

            // UTC keeps the deadline unaffected by local clock shifts.
            var timeout = DateTime.UtcNow + TimeSpan.FromSeconds(timeoutInSeconds);
            // Loops while the handle is missing or the control is hidden, polling every 50 ms;
            // after fifteen seconds it returns anyway, so the action still runs on a control that
            // may not be ready.
            while ((!target.IsHandleCreated || !target.Visible) && timeout - DateTime.UtcNow > TimeSpan.Zero)
            {
                Thread.Sleep(50);
            }
        }
    }
}
