using System;

namespace FensaLio.Common.Logging
{
    /// <summary>
    /// Each level is one bit, so masks combine with | and test with &amp;; for example, Error |
    /// Warning is 0x06. All_Errors (0x0f) covers Fatal through Attention, and All_Info (0xf0)
    /// covers Info through Debug. System (0x7ff) holds every level from Fatal to Checkpoint but not
    /// User (0x800), and All also sets unassigned bits.
    /// </summary>
    [Flags]
    public enum LogLevel : uint
    {
        /// <summary>
        /// Fatal error. A fatal error... process terminated
        /// </summary>
        Fatal        = 0x00000001,

        /// <summary>
        /// Error
        /// </summary>
        Error        = 0x00000002,

        /// <summary>
        /// Warning
        /// </summary>
        Warning      = 0x00000004,

        /// <summary>
        /// Places UI focus on a certain item 
        /// </summary>
        Attention    = 0x00000008,

        /// <summary>
        /// General information
        /// </summary>
        Info         = 0x00000010,

        /// <summary>
        /// A hint to help the user get things done
        /// </summary>
        Hint         = 0x00000020,

        /// <summary>
        /// For clients tracing program from trouble shooting
        /// </summary>
        Trace        = 0x00000040,

        /// <summary>
        /// Only use for development of program
        /// </summary>
        Debug        = 0x00000080,

        /// <summary>
        /// Begin of sequence
        /// </summary>
        Begin        = 0x00000100,

        /// <summary>
        /// End of sequence
        /// </summary>
        End          = 0x00000200,

        /// <summary>
        /// Always provide when function is left
        /// </summary>
        Checkpoint   = 0x00000400,

        /// <summary>
        /// Event-handler
        /// </summary>
        User         = 0x00000800,

        /// <summary>
        /// Housekeeping of the log itself, such as removing old log files
        /// </summary>
        Audit        = 0x00001000,

        /// <summary>
        /// Same as Info
        /// </summary>
        Information  = Info,

        /// <summary>
        /// Same as Info
        /// </summary>
        Informational = Info,

        /// <summary>
        /// Same as Error
        /// </summary>
        ERROR        = Error,

        /// <summary>
        /// To show errors in Error Dialog(s)
        /// </summary>
        All_Errors   = 0x0000000f,

        /// <summary>
        /// To show information in Info Dialog(s)
        /// </summary>
        All_Info     = 0x000000f0,

        /// <summary>
        /// Reserved for system event handler
        /// </summary>
        System       = 0x000007ff,

        /// <summary>
        /// To show all log levels in Log Dialog(s)
        /// </summary>
        All          = 0xffffffff
    }
}
