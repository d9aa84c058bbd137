/*
 * Names the character sets an activation code may use; All is zero, so it is the default value.
 */
using System.Windows.Forms;

using FensaLio.UI.Properties;

namespace FensaLio.UI.Controls
{
    public enum ActivationCodeType
    {
        All = 0        
        ,Numeric = 1
        ,AlphaNumeric = 2
        ,Hex = 3
    }
}
