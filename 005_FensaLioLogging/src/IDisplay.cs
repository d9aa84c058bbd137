/*
 * Contract for a sink that receives each log entry's text through Append.
 */
using System;

namespace FensaLio.Logging
{
    public interface IDisplay
    {
        #region Functions

        void Append( String text );
        #endregion Functions
    }
}
