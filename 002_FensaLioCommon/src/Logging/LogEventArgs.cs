/*
 * Event data for AddLogEntry handlers, holding one log message's text, which is set in the
 * constructor and read-only after that.
 */
using System;

namespace FensaLio.Common.Logging
{
    public class LogEventArgs : EventArgs
    {
        #region Variables

        private readonly string _text;

        #endregion

        public LogEventArgs(string text)
        {
            _text = text;
        }

        #region Public properties

        public string Text
        {
            get { return _text; }
        }

        #endregion
    }
}
