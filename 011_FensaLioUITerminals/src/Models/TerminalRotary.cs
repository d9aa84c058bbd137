/*
 * Turns mouse-wheel movement and clicks over a rotary region of the terminal bezel into emulated
 * key presses. Activate starts a 200 ms timer and attaches to the dialog's click and wheel events.
 * Wheel notches and PixelsMoved add to a pixel counter under a lock, and each tick turns the
 * counter into clicks and raises RotaryEvent with the key picked from RotaryKeyMappings. A click
 * accepted by Hit raises RotaryClickKey, and DeActivate disposes the timer and detaches the
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using FensaLio.Common.Logging;

namespace FensaLio.UI.Terminals.Models
{
    public class TerminalRotary : ClickableRegion
    {
        public delegate void KeyPress(Keys key);

        /// <summary>
        /// Events from ticks are raised on a thread-pool thread, where System.Threading.Timer
        /// callbacks run, so handlers that touch controls must marshal to the UI thread.
        /// </summary>
        public event KeyPress RotaryEvent;

        public int PixelsPerClick { get; private set; }

        private FensaLio.Common.Logging.Log _log = Log.Instance;
        /// <summary>
        /// Keys are thresholds in clicks per timer tick. The largest limit reached picks the key,
        /// for example 12 clicks gives F10, -7 gives F4 and a single click gives F8.
        /// </summary>
        public Dictionary<int, Keys> RotaryKeyMappings = new Dictionary<int, Keys>
                                                            {
                                                                {-20, Keys.F6},
                                                                {-10, Keys.F5},
                                                                {-5, Keys.F4},
                                                                {-1, Keys.F3},
                                                                {0, Keys.None},
                                                                {1, Keys.F8},
                                                                {5, Keys.F9},
                                                                {10, Keys.F10},
                                                                {20, Keys.F11}
                                                            };

        public Keys RotaryClickKey = Keys.Return;

        private object _pixelLock = new object();

        private const int DefaultPixelsPerClick = 5;

        private int _rotaryTimerInterval = 200;

        /// <summary>
        /// Net pixel movement since the last dispatched tick, where opposite movements cancel out.
        /// It is guarded by _pixelLock because the timer callback runs on a thread-pool thread
        /// while the wheel handler and PixelsMoved are called from elsewhere.
        /// </summary>
        private int _pixelsMoved = 0;

        private System.Threading.Timer _rotaryTimer;

        public TerminalRotary(Rectangle bounds, int pixelsPerClick) : base(bounds)
        {
            PixelsPerClick = pixelsPerClick;
        }

        public TerminalRotary(Rectangle bounds) : this(bounds, DefaultPixelsPerClick) { }

        public TerminalRotary(int x, int y, int width, int height, Keys upKeyCode, Keys downKeyCode)
            : this(new Rectangle(x, y, width, height)) { }

        internal void Activate(IMTDialog parent)
        {
            // A due time of 0 runs the first tick at once, then one every _rotaryTimerInterval
            // milliseconds.
            _rotaryTimer = new System.Threading.Timer(RotaryTimerTick, null, 0, _rotaryTimerInterval);
            parent.alphaFormTransformer1.OnClick += parent_MouseClick;
            parent.alphaFormTransformer1.OnMouseWheel += alphaFormTransformer1_OnMouseWheel;
        }

        private void alphaFormTransformer1_OnMouseWheel(object sender, MouseEventArgs e)
        {
            lock (_pixelLock)
            {
                // The multiplication happens before the division by 120, so a partial delta of 40
                // with 3 scroll lines gives 120 / 120 = 1, or 5 pixels; a full notch of 120 gives
                // 15 pixels.
                _pixelsMoved += (SystemInformation.MouseWheelScrollLines*e.Delta/120)*PixelsPerClick; 
            }
        }

        private void parent_MouseClick(object sender, MouseEventArgs e)
        {
            System.Threading.Thread.Sleep(100);
            if (Hit(e.Location) == true)
            {
                OnRotaryEvent(RotaryClickKey);
            }
        }

        internal void DeActivate(IMTDialog parent)
        {
            if (_rotaryTimer != null)
            {
                // Dispose stops further ticks, but a tick already running may still finish and
                // raise an event.
                _rotaryTimer.Dispose();
            }
            parent.alphaFormTransformer1.OnClick -= parent_MouseClick;
            parent.alphaFormTransformer1.OnMouseWheel -= alphaFormTransformer1_OnMouseWheel;
        }

        internal void PixelsMoved(int pixels)
        {
            lock (_pixelLock)
            {
                _pixelsMoved += pixels;
            }
        }

        private void RotaryTimerTick(object state)
        {
            int pixelCopy;
            lock (_pixelLock)
            {
                // Reading and resetting in one locked block loses no movement added in between;
                // movement below PixelsPerClick stays in the counter and adds up over later ticks.
                pixelCopy = _pixelsMoved;
                if (Math.Abs(_pixelsMoved) >= PixelsPerClick)
                {
                    _pixelsMoved = 0;
                }
            }

            if (Math.Abs(pixelCopy) >= PixelsPerClick)
            {
                // Example: 15 pixels at 5 per click gives 3.0 clicks, which maps to F8; -15 gives
                // -3.0 and F3.
                var virtualPixelClick = (double) pixelCopy/(double) PixelsPerClick;
                OnRotaryEvent(DetermineKeyCode(virtualPixelClick));
            }
        }

        private void OnRotaryEvent(Keys key)
        {
            // Keys.None, returned when no limit is reached and also mapped to 0, is never raised.
            if (RotaryEvent != null && key.Equals(Keys.None) == false)
            {
                RotaryEvent.Invoke(key);
            }
        }

        /// <summary>
        /// A limit counts once it is reached, so exactly 5 clicks gives F9 and one click F8.
        /// </summary>
        private Keys DetermineKeyCode(double clicks)
        {
            // Negative limits are tried from the most negative upward and positive ones from the
            // largest downward, so the first match is the largest-magnitude limit the clicks
            // reach.
            if (clicks < 0)
            {
                foreach (var limit in RotaryKeyMappings.Keys.Where(p => p < 0).OrderBy(p => p))
                {
                    if (clicks <= limit)
                    {
                        return RotaryKeyMappings[limit];
                    }
                }
            }

            if (clicks > 0)
            {
                foreach (var limit in RotaryKeyMappings.Keys.Where(p => p > 0).OrderByDescending(p => p))
                {
                    if (clicks >= limit)
                    {
                        return RotaryKeyMappings[limit];
                    }
                }
            }
            return Keys.None;
        }
    }
}
