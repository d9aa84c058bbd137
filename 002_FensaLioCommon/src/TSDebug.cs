using System.Diagnostics;

namespace FensaLio.Common
{
    /// <summary>
    /// Thread-safe trace output; it is also written from the finalizer thread.
    /// </summary>
    public static class TSDebug
    {
        private static readonly object _lock = new object();

        public static void WriteLine(string format, params object[] args)
        {
            lock (_lock)
            {
                Trace.WriteLine(args != null && args.Length > 0 ? string.Format(format, args) : format);
            }
        }
    }
}
