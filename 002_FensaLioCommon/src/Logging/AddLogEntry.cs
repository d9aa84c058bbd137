using System;

namespace FensaLio.Common.Logging
{
    /// <summary>
    /// Delegate that is used to add a log entry
    /// </summary>
    public delegate void AddLogEntry(object sender, LogEventArgs e);
}
