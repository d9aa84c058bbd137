/*
 * Declares the delegate types used to tell listeners that a terminal's scale factor or its
 * selected terminal properties changed.
 */
using System;
using System.Windows.Forms;
using FensaLio.Common;
using FensaLio.Common.Logging;
using FensaLio.UI.Terminals.Models;

namespace FensaLio.UI.Terminals
{
    public delegate void TerminalScaleChangedHandler(Object sender, double scalefactor);

    public delegate void TerminalChangedHandler(Object sender, TerminalProperties terminal);
}
