using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono runs one window at a time here.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FensaLio.UI.Tests
{
    internal static class UiTest
    {
        /// <summary>
        /// Runs the window's messages until the condition holds or the time is up.
        /// </summary>
        public static bool PumpUntil(Func<bool> condition, int milliseconds = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return condition();
        }

        /// <summary>
        /// Shows the dialog modally and does the user's part once it is shown.
        /// </summary>
        public static DialogResult ShowAndDo(Form dialog, Action userAction)
        {
            dialog.Shown += (sender, e) => dialog.BeginInvoke(userAction);
            return dialog.ShowDialog();
        }

        public static T Child<T>(Control parent, Func<T, bool> match = null) where T : Control
        {
            return All(parent).OfType<T>().First(c => match == null || match(c));
        }

        public static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                {
                    yield return grandChild;
                }
            }
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// Calls a protected On... method of a control, as Windows Forms does for a user's action.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }
    }
}
