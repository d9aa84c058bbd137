using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FensaLio.UI.Terminals.Models
{
    /// <summary>
    /// One key of a terminal's keypad: its place on the bezel, its key code and its PC keyboard
    /// scan code.
    /// </summary>
    public class TerminalKey : ClickableRegion
    {
        /// <summary>
        /// Scan codes (set 1) of the keys the keypads use; other keys get 0.
        /// </summary>
        private static readonly Dictionary<Keys, int> ScanCodes = new Dictionary<Keys, int>
        {
            {Keys.NumPad7, 0x47}, {Keys.NumPad8, 0x48}, {Keys.NumPad9, 0x49},
            {Keys.NumPad4, 0x4B}, {Keys.NumPad5, 0x4C}, {Keys.NumPad6, 0x4D},
            {Keys.NumPad1, 0x4F}, {Keys.NumPad2, 0x50}, {Keys.NumPad3, 0x51}, {Keys.NumPad0, 0x52}
        };

        public TerminalKey(int x, int y, int width, int height, Keys keyCode)
            : this(new Rectangle(x, y, width, height), keyCode, ScanCodes.ContainsKey(keyCode) ? ScanCodes[keyCode] : 0)
        {
        }

        public TerminalKey(Rectangle bounds, Keys keyCode, int scanCode)
            : base(bounds)
        {
            KeyCode = keyCode;
            ScanCode = scanCode;
        }

        public Keys KeyCode { get; private set; }

        public int ScanCode { get; private set; }
    }
}
