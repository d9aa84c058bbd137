/*
 * Echoes every entry raised by a shared log to the console. The constructor subscribes WriteEntry
 * to the log's OnAddLogEntry event, and Dispose detaches it and drops the log reference.
 */
using System;

namespace FensaLio.Logging
{
    [Serializable]
    public class LogConsole : IDisposable
    {
        #region Variables

        private Common.Logging.Log _log;
        #endregion Variables

        #region Constructors

        public LogConsole(Common.Logging.Log log)
        {
            _log = log;
            _log.OnAddLogEntry += WriteEntry;
        }
        #endregion Constructors

        #region Functions

        private void WriteEntry(object sender, Common.Logging.LogEventArgs e)
        {
            Console.WriteLine(e.Text);
        }
        #region IDisposable Members

        public void Dispose()
        {
            try
            {
                _log.OnAddLogEntry -= WriteEntry;
            }
            catch (Exception)
            {
            }
            // After this, a second Dispose call dereferences a null _log; the empty catch above
            // absorbs that exception.
            _log = null;
        }

        #endregion

        #endregion Functions

    }
}
