/*
 * Event data for a finished download. DownloadFile passes the caught exception, or one built from
 * a bad HTTP status, on failure, and null on success, together with whether the read loop stopped
 * because Cancel was called.
 */
using System;

namespace FensaLio.ServiceDb.AppUpdater
{
    /// <summary>
    /// DownloadFile Asynchronous File Complete Event Arguments
    /// </summary>
    internal class DownloadFileCompletedEventArgs : EventArgs
    {
        Exception mErrorMessage;
        bool mCancelled;

        public Exception ErrorMessage
        {
            get { return mErrorMessage; }
        }

        public bool Cancelled
        {
            get { return mCancelled; }
        }

        public DownloadFileCompletedEventArgs(Exception errorMessage, bool cancelled)
        {
            mErrorMessage = errorMessage;
            mCancelled = cancelled;
        }
    }
}
