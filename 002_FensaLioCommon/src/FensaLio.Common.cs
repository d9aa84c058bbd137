/*
 * Declares shared FensaLio.Common types: delegates for error display, parameter changes and thread
 * bodies, a controller contract, token kinds, unit systems and bit-flag user levels. None holds
 * state or runs logic.
 */
using FensaLio.Common.Logging;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace FensaLio.Common
{
    public delegate void DisplayErrorMessageHandler(object sender, string errorMsg);

    /// <summary>
    /// RaiseDisplayErrorMessage takes the same parameters as DisplayErrorMessageHandler, so an
    /// implementer can pass its arguments straight to a handler of that type.
    /// </summary>
    public interface IBaseController
    {
        CultureInfo Culture { get; set; }
        bool IsActivated { get; set; }
        FileManager FileManager { get; set; }
        IWin32Window Window { get; set; }
        CompanyInfo Company { get; set; }
        void CheckRemoteConnection();
        void RaiseDisplayErrorMessage(object sender, string errorMsg);
    }

    public delegate void ParameterValueChangedHandler(object sender, string parameter, string value);

    public delegate void ThreadFunction();

    /// <summary>
    /// The values are fixed at 0 to 7, so Unknown is also what an uninitialised TokenKind holds.
    /// </summary>
    public enum TokenKind
    {
        Unknown = 0,
        Word = 1,
        Number = 2,
        QuotedString = 3,
        WhiteSpace = 4,
        Symbol = 5,
        EOL = 6,
        EOF = 7
    }

    public enum UnitsBase
    {
        /// <summary>
        /// International system of units (SI units)
        /// </summary>
        Metric,

        /// <summary>
        /// British and American pressure and temperature inch-pound units
        /// </summary>
        Imperial,

        /// <summary>
        /// American expression of Imperial units
        /// </summary>
        US
    }

    /// <summary>
    /// Each single level is its own bit, so levels combine with | and are tested with &amp;;
    /// UNKNOWN is 0 and sets no bit.
    /// </summary>
    [Flags]
    public enum UserLevel
    {
        /// <summary>
        /// Lowest level
        /// </summary>
        [Description("Unknown user")]
        UNKNOWN = 0x000,

        [Description("User")]
        ENDUSER = 0x001,

        [Description("Dealer")]
        DEALER = 0x002,

        [Description("Factory")]
        SERVICE = 0x004,

        [Description("Test")]
        FACTORY = 0x010,

        [Description("Administrator")]
        MECHATRONICS = 0x020,

        [Description("Production")]
        PRODUCTION = 0x040,

        /// <summary>
        /// Low-nibble mask covering ENDUSER, DEALER and SERVICE (0x001|0x002|0x004 = 0x007).
        /// </summary>
        [Description("User Levels")]
        USERLEVELS = 0x000f,

        /// <summary>
        /// Here level &amp; FACTORYLEVELS is non-zero for FACTORY, MECHATRONICS or PRODUCTION
        /// (0x020 &amp; 0x0f0 = 0x020) but 0 for SERVICE (0x004 &amp; 0x0f0).
        /// </summary>
        [Description("Factory Levels")]
        FACTORYLEVELS = 0x00f0,

        /// <summary>
        /// Complete show level
        /// </summary>
        [Description("All Levels")]
        ALLLEVELS = 0xffff
    }
}
