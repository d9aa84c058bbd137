/*
 * Sink for a plain TextBox. It keeps the box's contents within MaxLength by dropping lines from
 * the front. It then rewrites the whole text with the new entry on its own line and scrolls to the
 * end.
 */
using System;
using System.Windows.Forms;

namespace FensaLio.Logging
{
    internal class LogTextBox: IDisplay
    {
        #region Variables

        private TextBox _textBox;
        #endregion Variables

        #region Constructors

        public LogTextBox(Control control)
        {
            _textBox = control as TextBox;
        }
        #endregion Constructors

        #region Functions

        public void Append( string text )
        {
            if ( _textBox == null )
                { return; }
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string ws = _textBox.Text;
            // Example: with MaxLength 100, 95 characters held and a 10-character entry, the first
            // line up to and including '\n' is dropped and the check repeats. If no '\n' is found
            // past index 0, text.Length + 4 characters are cut from the front instead.
            while ( ws.Length + text.Length > _textBox.MaxLength )
            {
                int index = ws.IndexOf( "\n" );
                if ( index > 0 )
                    { ws = ws.Substring( index + 1 ); }
                else
                    { ws = ws.Substring( text.Length + 4 ); }
            }
            sb.Append ( ws );
            if ( !ws.EndsWith( "\r\n" ) )
                { sb.Append( "\r\n" ); }
            sb.Append ( text );
            if ( ! text.EndsWith( "\r\n" ) )
                { sb.Append( "\r\n" ); }
            _textBox.Text            = sb.ToString();
            // Moves the caret to the end with nothing selected so ScrollToCaret shows the newest
            // entry.
            _textBox.SelectionStart  = _textBox.TextLength;
            _textBox.SelectionLength = 0;
            _textBox.ScrollToCaret();
        }
        #endregion Functions
    }
}
