using System.Drawing;

namespace FensaLio.UI.Terminals.Models
{
    /// <summary>
    /// An area of the terminal bezel that reacts to the mouse.
    /// </summary>
    public class ClickableRegion : IClickableRegion
    {
        public ClickableRegion(Rectangle bounds)
        {
            Bounds = bounds;
        }

        public Rectangle Bounds { get; private set; }

        public bool Hit(Point point)
        {
            return Bounds.Contains(point);
        }
    }
}
