/*
 * Routes each log entry to a Windows Forms text control or to the console. LogDisplay picks an
 * IDisplay implementation from the control's runtime type and subscribes to the log's add-entry
 * event. Its WriteEntry forwards each entry's text to that display and swallows any exception.
 * LogRichTextBox keeps the box within MaxLength by dropping the oldest lines. It then appends the
 * new line and colours it by its first character.
 */
using System;
using System.Windows.Forms;
using FensaLio.Common.Logging;

namespace FensaLio.Logging
{
    [Serializable]
    public class LogDisplay : IDisposable
    {
        #region Variables

        private IDisplay _display;
        private Log _log;
        #endregion Variables

        #region Constructors

        public LogDisplay(Log log, Control control)
        {
            _log = log;

            // RichTextBox does not derive from TextBox, so the two checks never overlap. Any other
            // non-null control leaves _display null, and entries are then ignored.
            if (control is TextBox) _display = new LogTextBox(control);
            else if (control is RichTextBox) _display = new LogRichTextBox(control);
            else if (control == null) _display = new ConsoleDisplay();
            
            _log.OnAddLogEntry += WriteEntry;
        }
        #endregion Constructors

        #region Functions
        #region IDisposable Members

        public void Dispose()
        {
            try
            {
                _log.OnAddLogEntry -= WriteEntry;
                // Clearing the display here means entries raised during teardown are dropped by
                // WriteEntry's null check.
                _display = null;
            }
            catch ( Exception )
            {
            }
            _log = null;
        }
        #endregion
        private void WriteEntry(object sender, LogEventArgs e)
        {
			// Any exception from the display, including an empty entry indexed by LogRichTextBox,
			// is swallowed so the event raiser never sees it.
			try
			{
				if ( _display == null )
					{ return; }
				_display.Append( e.Text );
			}
			catch {}
        }
        #endregion Functions
    }
    /// <summary>
    /// Rich-text sink that keeps only as many old lines as MaxLength allows and colours each new
    /// entry by its leading level character.
    /// </summary>
    internal class LogRichTextBox: IDisplay
    {
        #region Variables

        private RichTextBox _textBox;
        #endregion Variables

        #region Constructors

        public LogRichTextBox(Control control)
        {
            // A control that is not a RichTextBox leaves this null, which makes Append a no-op.
            _textBox = control as RichTextBox;
        }
        #endregion Constructors

        #region Functions

        public void Append(string text)
        {
            if (_textBox == null) return;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string ws = _textBox.Text;

            // Drops whole lines from the front until the old text plus the entry fits. For
            // example, with MaxLength 100, 95 characters held and a 10-character entry, the first
            // line including its '\n' is removed and the check repeats. With no '\n' past index 0,
            // text.Length + 4 characters are cut instead.
            while (ws.Length + text.Length > _textBox.MaxLength)
            {
                int index = ws.IndexOf("\n");
                if (index > 0)
                    ws = ws.Substring(index + 1);
                else
                    ws = ws.Substring(text.Length + 4);
            }

            sb.Append(ws);

            // Guarantees the new entry starts on its own line.
            if (!ws.EndsWith("\r\n")) sb.Append("\r\n");

            // The trimmed text is written back first and the entry is appended separately, so that
            // only the entry's range gets selected and coloured below.
            _textBox.Text = sb.ToString();

            sb.Length = 0;
            sb.Append(text);

            if (!text.EndsWith("\r\n")) sb.Append("\r\n");

            // Places the selection start at the old end, so after AppendText the selection covers
            // exactly the new entry.
            _textBox.SelectionStart = _textBox.TextLength;
            _textBox.AppendText(sb.ToString());
            _textBox.SelectionLength = _textBox.TextLength - _textBox.SelectionStart;

            System.Drawing.Color c = System.Drawing.SystemColors.ControlText;
            System.Drawing.Color b = System.Drawing.SystemColors.Control;

            // Colours by the first character. F is white on red, E is red on white and W is orange
            // on white. The other listed codes change only the foreground. Unlisted characters
            // keep the system text colours.
            switch (text[0])
            {
                case 'F':
                    c = System.Drawing.Color.White;
                    b = System.Drawing.Color.Red;
                     break;
                case 'E':
                    c = System.Drawing.Color.Red;
                    b = System.Drawing.Color.White;
                    break;
                case 'W':
                    c = System.Drawing.Color.Orange;
                    b = System.Drawing.Color.White;
                    break;
                case 'A':
                    c = System.Drawing.Color.Cyan;
                    break;
                case 'I':
                    c = System.Drawing.Color.Green;
                    break;
                case 'H':
                    c = System.Drawing.Color.Gray;
                    break;
                case 'T':
                    c = System.Drawing.Color.Maroon;
                    break;
                case 'D':
                    c = System.Drawing.Color.Blue;
                    break;
                case '<':
                    c = System.Drawing.Color.LightGray;
                    break;
                case '>':
                    c = System.Drawing.Color.LightGray;
                    break;
                case '!':
                    c = System.Drawing.Color.MediumPurple;
                    break;
                case '*':
                    c = System.Drawing.Color.MediumSeaGreen;
                    break;
            }

            // These colours apply to the selected range, which is the entry just appended.
            _textBox.SelectionColor = c;
            _textBox.SelectionBackColor = b;
            // Collapses the caret to the end and restores system colours so later text does not
            // inherit the entry's colours.
            _textBox.SelectionStart = _textBox.TextLength;
            _textBox.SelectionLength = 0;
            _textBox.SelectionColor = System.Drawing.SystemColors.ControlText;
            _textBox.SelectionBackColor = System.Drawing.SystemColors.Control;

            // Keeps the newest entry in view.
            _textBox.ScrollToCaret();
        }
        #endregion Functions
    }
}
