/*
 * Implements the display contract by writing each appended text as one console line.
 */
using System;

namespace FensaLio.Logging
{
    internal class ConsoleDisplay : IDisplay
    {
        #region Functions

        public void Append( string text )
        {
            Console.WriteLine( text );
        }
        #endregion Functions
    }
}
