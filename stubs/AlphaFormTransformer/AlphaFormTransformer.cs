// Stand-in for the "alpha form transformer", a third-party per-pixel-alpha layered-window
// component (user32 UpdateLayeredWindow) that the terminal window IMTDialog is built on. It can't
// be had here and layered windows don't exist under Mono/X11, so this is a plain control that
// fills the form, shows the bezel as its background image and passes clicks and mouse-wheel turns
// on through the OnClick and OnMouseWheel events its users subscribe to.
using System.Windows.Forms;

namespace AlphaForm
{
    public class AlphaFormTransformer : Control
    {
        public AlphaFormTransformer()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.OptimizedDoubleBuffer, true);
            BackgroundImageLayout = ImageLayout.None;
            MouseClick += (sender, e) => OnClick?.Invoke(this, e);
            MouseWheel += (sender, e) => OnMouseWheel?.Invoke(this, e);
            // The wheel goes to the focused control, so the control takes focus under the mouse.
            MouseEnter += (sender, e) => Focus();
        }

        public new event MouseEventHandler OnClick;

        public new event MouseEventHandler OnMouseWheel;
    }
}
