using System;
using System.Diagnostics;
using System.Threading;

namespace FensaLio.Common.Logging
{
    /// <summary>
    /// The program's one log. Each Write formats an entry as
    /// "L yyyy-MM-dd HH:mm:ss.fff ttt Caller - message[ Exception occurred.\r\n****\r\nexception\r\n****]"
    /// (L the level letter, ttt the thread id) and hands it to every listener of OnAddLogEntry.
    /// </summary>
    public class Log
    {
        private static readonly Log _instance = new Log();

        public static Log Instance
        {
            get { return _instance; }
        }

        public event AddLogEntry OnAddLogEntry;

        public void Write(LogLevel level, string format, params object[] args)
        {
            WriteEntry(level, null, format, args);
        }

        public void Write(LogLevel level, Exception exception, string format, params object[] args)
        {
            WriteEntry(level, exception, format, args);
        }

        /// <summary>
        /// Turns the letter of an entry back into the name of its level.
        /// </summary>
        public string GetLevelSpecifierReverse(char specifier)
        {
            switch (specifier)
            {
                case 'F': return "Fatal";
                case 'E': return "Error";
                case 'W': return "Warning";
                case 'A': return "Attention";
                case 'I': return "Info";
                case 'H': return "Hint";
                case 'T': return "Trace";
                case 'D': return "Debug";
                case '>': return "Begin";
                case '<': return "End";
                case '!': return "Checkpoint";
                case '*': return "User";
                case 'U': return "Audit";
                default: return specifier.ToString();
            }
        }

        /// <summary>
        /// The letter of a level; the aliases (Information, Informational, ERROR) share their level's letter.
        /// </summary>
        public char GetLevelSpecifier(LogLevel level)
        {
            switch (level)
            {
                case LogLevel.Fatal: return 'F';
                case LogLevel.Error: return 'E';
                case LogLevel.Warning: return 'W';
                case LogLevel.Attention: return 'A';
                case LogLevel.Info: return 'I';
                case LogLevel.Hint: return 'H';
                case LogLevel.Trace: return 'T';
                case LogLevel.Debug: return 'D';
                case LogLevel.Begin: return '>';
                case LogLevel.End: return '<';
                case LogLevel.Checkpoint: return '!';
                case LogLevel.User: return '*';
                case LogLevel.Audit: return 'U';
                default: return '?';
            }
        }

        private void WriteEntry(LogLevel level, Exception exception, string format, object[] args)
        {
            string message = format ?? string.Empty;
            if (args != null && args.Length > 0)
            {
                try
                {
                    message = string.Format(message, args);
                }
                catch (FormatException)
                {
                    message = message + " " + string.Join(" ", args);
                }
            }

            string thread = (Thread.CurrentThread.ManagedThreadId % 1000).ToString("000");
            string text = string.Format("{0} {1:yyyy-MM-dd HH:mm:ss.fff} {2} {3} - {4}",
                GetLevelSpecifier(level), DateTime.Now, thread, GetCaller(), message);
            if (exception != null)
            {
                text += " Exception occurred.\r\n****\r\n" + exception + "\r\n****";
            }

            var handler = OnAddLogEntry;
            if (handler != null)
            {
                handler(this, new LogEventArgs(text));
            }
        }

        /// <summary>
        /// Class and method of the first frame outside this class; '-' is left out, because the entry's
        /// readers take the first '-' after the caller as the end of it.
        /// </summary>
        private static string GetCaller()
        {
            var frames = new StackTrace(false).GetFrames();
            if (frames != null)
            {
                foreach (var frame in frames)
                {
                    var method = frame.GetMethod();
                    if (method == null || method.DeclaringType == typeof(Log))
                        continue;
                    string type = method.DeclaringType != null ? method.DeclaringType.Name + "." : string.Empty;
                    return (type + method.Name).Replace("-", string.Empty);
                }
            }

            return "Unknown";
        }
    }
}
