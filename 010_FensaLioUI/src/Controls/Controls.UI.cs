using System;

namespace FensaLio.UI.Controls
{
    /// <summary>
    /// Defines which button state the button itself in.
    /// </summary>
    public enum ButtonState
    {
        /// <summary>
        /// Numbering starts at 1, so default(ButtonState) is 0 and is not a named state. The name
        /// also exists in System.Windows.Forms, so files importing both namespaces must qualify it.
        /// </summary>
        Normal = 1,
        Hot = 2,
        Pressed = 3,
        Disabled = 4,
        Focused = 5
    };
    /// <summary>
    /// Corners of a rounded rectangle
    /// </summary>
    [Flags]
    public enum Corners
    {
        None = 0,
        TopLeft = 1,
        TopRight = 2,
        BottomLeft = 4,
        BottomRight = 8,
        /// <summary>
        /// All is the bitwise OR of the four corners: 1|2|4|8 = 15. Corners can be combined, for
        /// example TopLeft|BottomRight = 9.
        /// </summary>
        All = 15
    };
}
