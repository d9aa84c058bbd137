/*
 * Declares the delegate signatures for relaying key, mouse-wheel, display-size and form-shown
 * events between terminal components, plus an enum choosing between fading in and fading out.
 */
using System;
using System.Windows.Forms;

namespace FensaLio.UI.Terminals {
    public delegate void KeyDownHandler(Object sender, KeyEventArgs e);

    public delegate void KeyUpHandler(Object sender, KeyEventArgs e);

    public delegate void KeyPressHandler(Object sender, KeyEventArgs e);

    public delegate void MouseWheelHandler(Object sender, MouseEventArgs e);

    public delegate void DisplaySettingsChangedHandler(Object sender, Int32 width, Int32 height);

    public delegate void FormShownEventHandler(Object sender, EventArgs e);

    public enum FadeType
    {
        FadeIn,
        FadeOut
    }
}
