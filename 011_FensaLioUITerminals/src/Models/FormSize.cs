/*
 * Names the three zoom levels each terminal platform is offered at.
 */
namespace FensaLio.UI.Terminals.Models {
    public enum FormSize {
        Minimized,
        Normal,
        Maximized
    }
}
