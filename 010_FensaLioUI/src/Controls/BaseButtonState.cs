/*
 * Holds a button's enabled and visible flags and raises OnStateChanged, passing itself as both
 * arguments, whenever either flag is assigned.
 */
namespace FensaLio.UI.Controls
{
    public class BaseButtonState
    {
        private bool _enabled;
        private bool _visible;

        public BaseButtonState()
        {
        }

        public event ButtonStateChanged OnStateChanged;

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                // Fires on every assignment, even when the value is unchanged, and is skipped when
                // there are no subscribers.
                OnStateChanged?.Invoke(this, this);
            }
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                OnStateChanged?.Invoke(this, this);
            }
        }
    }
}
