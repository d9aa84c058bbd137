/*
 * Bundles a download's local path, web request and resume flag into one object that is passed as
 * async state to the response and timeout callbacks, which read them back through read-only
 * properties.
 */
using System.Net;

namespace FensaLio.ServiceDb.AppUpdater
{
    /// <summary>
    /// Asynchronous Request State
    /// </summary>
    internal class RequestState
    {
        string mFilePath = string.Empty;
        WebRequest mRequest;
        bool mResumeDownload;

        public string LocalFilePath
        {
            get { return mFilePath; }
        }

        public WebRequest Request
        {
            get { return mRequest; }
        }

        /// <summary>
        /// When true, the response handler appends to the existing file only if the server answers
        /// with partial content; otherwise the file is recreated.
        /// </summary>
        public bool ResumeDownload
        {
            get { return mResumeDownload; }
        }

        public RequestState(string filePath, WebRequest request, bool resumeDownload)
        {
            mFilePath = filePath;
            mRequest = request;
            mResumeDownload = resumeDownload;
        }
    }
}
