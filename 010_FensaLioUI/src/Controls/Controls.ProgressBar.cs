/*
 * Chooses what a progress bar displays: its percentage (zero, the default) or custom text.
 */
using System.Windows.Forms;


namespace FensaLio.UI.Controls
{
    public enum ProgressBarDisplayText
    {
        Percentage = 0,
        CustomText,
    }
}
