/*
 * Keeps a text box's contents split into dash-separated groups while filtering typed characters by
 * the chosen code type. OnKeyPress accepts or swallows each character, and OnKeyDown and
 * OnKeyPress nudge the caret past a dash so edits land in the intended group. Every text change
 * goes through FormatText, which strips all dashes and rejoins the text in GroupLength-sized
 * chunks. Assigning Text inside OnTextChanged re-enters it, and that second pass finds the text
 * already formatted and raises the base event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.Design;
using System.Drawing.Design;

namespace FensaLio.UI.Controls
{
    [ToolboxBitmap(typeof(TextBox))]
    public class ActivationCodeTextBox : TextBox
    {
        private ActivationCodeType _activationCodeType = ActivationCodeType.AlphaNumeric;
        private int _groupLength = 5;

        public ActivationCodeType ActivationCodeType
        {
            get { return _activationCodeType; }
            set { _activationCodeType = value; }
        }
        public int GroupLength
        {
            get { return _groupLength; }
            set { _groupLength = value; }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Backspace or Delete beside a dash first moves the caret over it, so the key removes
            // the neighbouring character instead of a dash that formatting would only put back.
            int selPosition = SelectionStart;
            switch (e.KeyData)
            {
                case Keys.Back:
                    if (selPosition > 0 && Text[selPosition - 1] == '-')
                        SelectionStart--;
                    break;
                case Keys.Delete:
                    if (selPosition < TextLength && Text[selPosition] == '-')
                        SelectionStart++;
                    break;

            }
            base.OnKeyDown(e);
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // A character that fails the mode check is swallowed through Handled, while control
            // characters such as Backspace always pass so editing still works.
            bool valid = false;

            switch (ActivationCodeType)
            {
                case ActivationCodeType.All:
                    valid = true;
                    break;
                case ActivationCodeType.AlphaNumeric:
                    valid = Char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == '-';
                    break;
                case ActivationCodeType.Hex:
                    valid = IsHexDigit(e.KeyChar);
                    break;
                case ActivationCodeType.Numeric:
                    valid = Char.IsDigit(e.KeyChar) || e.KeyChar == '-';
                    break;
            }

            if (valid || Char.IsControl(e.KeyChar))
            {
                // Typing just before a dash steps past it, so the new character goes into the
                // following group.
                if (valid && SelectionStart < TextLength && Text[SelectionStart] == '-')
                    SelectionStart++;

                base.OnKeyPress(e);
            }
            else
                e.Handled = true;
        }
        protected override void OnTextChanged(EventArgs e)
        {
            string newText = Text;
            newText = FormatText(newText);
            if (newText == Text)
            {
                base.OnTextChanged(e);
                return;
            }
            int selPos = SelectionStart;
            // A caret at the end stays at the end after dashes are added, and otherwise the old
            // index is reused as it is.
            bool selPosAtEnd = selPos == TextLength;
            Text = newText;
            SelectionStart = selPosAtEnd ? TextLength : selPos;
        }

        /// <summary>
        /// With group length 5, "ABC-DEFGH" becomes "ABCDEFGH", then "ABCDE" and "FGH", then
        /// "ABCDE-FGH". The last chunk may be shorter, and empty text gives an empty string.
        /// </summary>
        private string FormatText(string text)
        {
            text = text.Replace("-", String.Empty);
            List<string> inserts = new List<string>();

            for (int i = 0; i < text.Length; i += _groupLength)
            {
                inserts.Add(text.Substring(i, Math.Min(_groupLength, text.Length - i)));
            }

            return String.Join("-",inserts.ToArray());
        }

        /// <summary>
        /// Accepts A–F in either case plus anything Char.IsDigit accepts.
        /// </summary>
        private bool IsHexDigit(char ch)
        {
            if(Char.IsDigit(ch))
                return true;

            return (ch >= 'A' && ch <= 'F') || ch >= 'a' && ch <= 'f';
        }

    }
}
