/*
 * Exposes the screen rectangle of a region that accepts clicks.
 */
using System.Drawing;
using FensaLio.Common;

namespace FensaLio.UI.Terminals.Models
{
    interface IClickableRegion
    {
        Rectangle        Bounds      
        {
            get;
        }
    }
}
