using System.Collections.Generic;

namespace FensaLio.UI.Terminals.Models
{
    /// <summary>
    /// The keys of a terminal's keypad.
    /// </summary>
    public class TerminalKeyPad : List<TerminalKey>
    {
    }
}
