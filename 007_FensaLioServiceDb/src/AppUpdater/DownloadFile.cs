using System;
using System.IO;
using System.Net;
using System.Diagnostics;
using System.ComponentModel;
using System.Security.AccessControl;
using System.Threading;

namespace FensaLio.ServiceDb.AppUpdater
{
    /// <summary>
    /// DownloadFile File Information
    /// </summary>
    internal class DownloadFile
    {
        bool _cancelAsync;
        bool _resumeAsync;
        long _contentLength;
        int _totalBytesReceived;

        /// <summary>
        /// URL to download from
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Local file to download to
        /// </summary>
        string _localFilePath = string.Empty;
        public string FilePath
        {
            get { return _localFilePath; }
            set
            {
                _localFilePath = value;
                // if no directory path was specified with the file name prepend the current working directory
                var directoryPath = Path.GetDirectoryName(_localFilePath);

                if (!string.IsNullOrEmpty(_localFilePath) 
                            && !string.IsNullOrEmpty(directoryPath) 
                            && !Directory.Exists(directoryPath))
                {
                    // Create the directory if it doesn't already exist
                    Directory.CreateDirectory(directoryPath);
                }
            }
        }

        /// <summary>
        /// Use this proxy server for the request.
        /// </summary>
        public IWebProxy Proxy { get; set; }

        /// <summary>
        /// Credentials to be used to authorize the web download
        /// </summary>
        public ICredentials Credentials { get; set; }

        /// <summary>
        /// How fast download progress updates after the change timestamp has changed. You can set this to None for real-time updates
        /// </summary>
        UpdateFrequency ProgressUpdateFrequency { get; set; }

        /// <summary>
        /// Collection of web headers
        /// </summary>
        WebHeaderCollection Headers { get { return new WebHeaderCollection(); } }

        /// <summary>
        /// Is the client busy (ie. downloading)
        /// </summary>
        bool IsBusy { get; set; }

        /// <summary>
        /// Collection of web headers returned from the web download
        /// </summary>
        WebHeaderCollection ResponseHeaders { get; set; }

        /// <summary>
        /// Marshalling object for synchronous invokes
        /// </summary>
        ISynchronizeInvoke SynchronizingObject { get; set; }

        #region Events
        /// <summary>
        /// Occurs when download progress is updated for an async download
        /// </summary>
        public event EventHandler<DownloadFileProgressChangedEventArgs> DownloadProgressChanged;

        /// <summary>
        /// Occurs when a download has completed for an async download
        /// </summary>
        public event EventHandler<DownloadFileCompletedEventArgs> DownloadCompleted;
        #endregion

        #region Constructors
        public DownloadFile()
        {
            Url = string.Empty;
            ProgressUpdateFrequency = UpdateFrequency.Second;
            Credentials = CredentialCache.DefaultCredentials;
            Proxy = new WebProxy();
        }

        public DownloadFile(string url, string filePath)
        {
            Url = url;
            _localFilePath = filePath;
            ProgressUpdateFrequency = UpdateFrequency.Second;
            Credentials = CredentialCache.DefaultCredentials;
            Proxy = new WebProxy();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Synchronous method to download a file
        /// </summary>
        public void Download(bool doDownLoadAsync = false)
        {
            var proxySave = this.Proxy;            

            HttpWebRequest httpRequest;
            FileInfo fileInfo;

            var wreq = WebRequest.Create(new Uri(Url));
            if (wreq.Proxy != null)
            {
                this.Proxy = proxySave;
            }
            wreq.Proxy = this.Proxy;
            // An FTP request refuses the default credentials; its branch below gives it a login.
            if (!(wreq is FtpWebRequest))
            {
                wreq.Credentials = this.Credentials;
            }
            wreq.Headers = this.Headers;

            RequestState requestState;
            if (wreq is HttpWebRequest)
            {
                httpRequest = (HttpWebRequest)wreq;
                httpRequest.UserAgent = Constants.Ie11UserAgentString;
                httpRequest.Credentials = Credentials;
                httpRequest.AllowAutoRedirect = true;
                httpRequest.ReadWriteTimeout = 30 * 1000;
                httpRequest.KeepAlive = false;
                if (_resumeAsync)
                {
                    fileInfo = new FileInfo(_localFilePath);
                    if (fileInfo.Exists)
                    {
                        httpRequest.AddRange(fileInfo.Length);
                    }
                }
            }
            else if (Url.StartsWith("ftp://"))
            {                
                FtpWebRequest ftpRequest = (FtpWebRequest)wreq;
                ftpRequest.Credentials = new NetworkCredential("test", "test");
            }

            // update the IsBusy flag
            IsBusy = true;
            _cancelAsync = false;

            // initialize the request state
            requestState = new RequestState(_localFilePath, wreq, _resumeAsync);

            if (doDownLoadAsync)
            {
                // Process the http request response
                var registeredWaitHandle = ThreadPool.RegisterWaitForSingleObject(wreq.BeginGetResponse(new AsyncCallback(HandleGetResponseCallback), requestState).AsyncWaitHandle,
                                                                                    new WaitOrTimerCallback(HandleTimeoutCallback),
                                                                                    requestState,
                                                                                    30 * 1000,
                                                                                true);
            }
            else
            {
                try
                {
                    var responseWebRequest = wreq.GetResponse();
                    HandleResponse(requestState, responseWebRequest);
                }
                catch
                {
                    // A request that fails ends the download too, so a later Resume is not refused.
                    IsBusy = false;
                    throw;
                }
            }
        }

        /// <summary>
        /// Asynchronous method to download a file
        /// </summary>
        public void DownloadAsync()
        {
            Download(true);
        }

        /// <summary>
        /// Cancels an asynchronous file process
        /// </summary>
        public void Cancel()
        {
            _cancelAsync = true;
        }

        /// <summary>
        /// Resumes an asynchronous file download
        /// </summary>
        public void Resume(bool doDownLoadAsync = false)
        {
            if (IsBusy)
            {
                throw new Exception("Download is still busy. Use IsBusy property to check if download is already busy.");
            }
            if (string.IsNullOrEmpty(Url) && string.IsNullOrEmpty(_localFilePath))
            {
                throw new Exception("Cannot resume a download which hasn't been started yet. Call DowloadFileAsync first.");
            }
            _resumeAsync = true;
            Download(doDownLoadAsync);
        }

        public void ResumeAsync()
        {
            Resume(true);
        }

        /// <summary>
        /// Reads the HTTP or FTP response to download the file to a local file
        /// </summary>
        /// <param name="requestState"></param>
        /// <param name="response"></param>
        void HandleResponse(RequestState requestState, WebResponse response)
        {
            FileStream localFileStream = null;
            Stopwatch stopwatchDownload = new Stopwatch();

            byte[] downBuffer = new byte[1024 * 8];

            int bytesSize = 0;
            int totalDownloadSizeNow = 0;
            long downloadSpeed = 0;
            int lastDownLoadTime = 0;

            int counter = 0;
            try
            {

                // Set response headers response
                ResponseHeaders = response.Headers;

                // Check the response status OK/PartialContent -- otherwise announce bad news (an FTP
                // response has no HTTP status; a failed FTP request throws instead)
                var httpResponse = response as HttpWebResponse;
                if (httpResponse != null && !(httpResponse.StatusCode == HttpStatusCode.OK || httpResponse.StatusCode == HttpStatusCode.PartialContent))
                {
                    RaiseDownloadCompleted(new DownloadFileCompletedEventArgs(new Exception(httpResponse.StatusCode.ToString()), false));
                    return;
                }

                // A resume appends only the rest that the server sends as partial content; a whole
                // file (200 OK, or FTP, which is asked for no offset) replaces the partial one.
                bool append = requestState.ResumeDownload && httpResponse != null && httpResponse.StatusCode == HttpStatusCode.PartialContent;
                if (!append)
                {
                    _contentLength = response.ContentLength;
                }

                // Create the local file
                localFileStream = new FileStream(requestState.LocalFilePath, (append ? FileMode.Append : FileMode.Create), FileAccess.Write);
                localFileStream.Seek(0, SeekOrigin.End);

                // start the stopwatch and start reading from the response stream
                stopwatchDownload.Start();
                using (Stream responseStream = response.GetResponseStream())
                {
                    do
                    {
                        bytesSize = responseStream.Read(downBuffer, 0, downBuffer.Length);
                        if (bytesSize > 0)
                        {
                            localFileStream.Write(downBuffer, 0, bytesSize);

                            _totalBytesReceived += bytesSize;

                            totalDownloadSizeNow += bytesSize;

                            counter += bytesSize;

                            // write file every 16k
                            if (counter > 16000)
                            {
                                localFileStream.Flush();
                                counter -= 16000;
                            }

                            // update the progress
                            var elapsedTime = System.Convert.ToInt32(stopwatchDownload.Elapsed.TotalSeconds);
                            switch (ProgressUpdateFrequency)
                            {
                                case UpdateFrequency.NoDelay:
                                    // calculate download speed
                                    if (elapsedTime > 0)
                                    {
                                        downloadSpeed = totalDownloadSizeNow / elapsedTime;
                                    }
                                    RaiseDownloadProgressChanged(new DownloadFileProgressChangedEventArgs(_totalBytesReceived, (int)_contentLength, elapsedTime, downloadSpeed));
                                    break;
                                case UpdateFrequency.HalfSecond:
                                    if ((stopwatchDownload.ElapsedMilliseconds - lastDownLoadTime) >= 500)
                                    {
                                        lastDownLoadTime = (int)stopwatchDownload.ElapsedMilliseconds;
                                        // calculate download speed
                                        if (elapsedTime > 0)
                                        {
                                            downloadSpeed = totalDownloadSizeNow / elapsedTime;
                                        }

                                        RaiseDownloadProgressChanged(new DownloadFileProgressChangedEventArgs(_totalBytesReceived, (int)_contentLength, elapsedTime, downloadSpeed));
                                    }
                                    break;
                                case UpdateFrequency.Second:
                                    if ((stopwatchDownload.ElapsedMilliseconds - lastDownLoadTime) >= 1000)
                                    {
                                        lastDownLoadTime = (int)stopwatchDownload.ElapsedMilliseconds;
                                        // calculate download speed
                                        if (elapsedTime > 0)
                                        {
                                            downloadSpeed = totalDownloadSizeNow / elapsedTime;
                                        }

                                        RaiseDownloadProgressChanged(new DownloadFileProgressChangedEventArgs(_totalBytesReceived, (int)_contentLength, elapsedTime, downloadSpeed));
                                    }
                                    break;
                                default:
                                    break;
                            }

                            // cancel logic
                            if (_cancelAsync)
                            {
                                break;
                            }
                        }
                    } while (bytesSize > 0);
                }
                // flush the remaining buffer and close the file
                localFileStream.Flush();
                localFileStream.Close();

                RaiseDownloadProgressChanged(new DownloadFileProgressChangedEventArgs(_totalBytesReceived, (int)_contentLength, (int)stopwatchDownload.Elapsed.TotalSeconds, downloadSpeed));

                // raise the completed event
                RaiseDownloadCompleted(new DownloadFileCompletedEventArgs(null, _cancelAsync));
            }
            catch (Exception e)
            {
                if (localFileStream != null)
                {
                    localFileStream.Flush();
                    localFileStream.Close();
                }

                RaiseDownloadCompleted(new DownloadFileCompletedEventArgs(e, false));
            }
            finally
            {
                // reset the stopwatch
                stopwatchDownload.Reset();
                stopwatchDownload = null;

                // update the is busy flag
                IsBusy = false;                
            }
        }

        /// <summary>
        /// Handles the web request callback
        /// </summary>
        /// <param name="result"></param>
        void HandleGetResponseCallback(IAsyncResult result)
        {
            // get the original request state object
            RequestState requestState = (RequestState)result.AsyncState;

            try
            {
                // get the original web response via the async state object
                WebResponse responseWebRequest = requestState.Request.EndGetResponse(result);

                // call handle response to perform the actual download
                HandleResponse(requestState, responseWebRequest);
            }
            catch (WebException e)
            {
                // A timeout or a failed request ends the download, so a later Resume is not refused.
                IsBusy = false;
                RaiseDownloadCompleted(new DownloadFileCompletedEventArgs(e, false));
            }
        }

        /// <summary>
        /// Handle web request timeouts
        /// </summary>
        /// <param name="data"></param>
        /// <param name="TimedOut"></param>
        void HandleTimeoutCallback(object data, bool TimedOut)
        {
            // we only care about timeouts
            if (!TimedOut)
                return;

            RequestState requestState = (RequestState)data;
            if (requestState != null)
            {
                // cancel the request
                requestState.Request.Abort();
            }
        }

        void RaiseDownloadProgressChanged(DownloadFileProgressChangedEventArgs e)
        {
            if ((SynchronizingObject != null) && SynchronizingObject.InvokeRequired)
            {
                SynchronizingObject.Invoke(new DownloadProgressChangedEventInvoker(RaiseDownloadProgressChanged), new object[] { e });
            }
            else
            {
                if (DownloadProgressChanged != null)
                {
                    DownloadProgressChanged(this, e);
                }
            }
        }

        void RaiseDownloadCompleted(DownloadFileCompletedEventArgs e)
        {
            if ((SynchronizingObject != null) && SynchronizingObject.InvokeRequired)
            {
                SynchronizingObject.Invoke(new DownloadCompletedEventInvoker(RaiseDownloadCompleted), new object[] { e });
            }
            else
            {
                if (DownloadCompleted != null)
                {
                    DownloadCompleted(this, e);
                }
            }
        }
        #endregion

        delegate void DownloadCompletedEventInvoker(DownloadFileCompletedEventArgs e);

        delegate void DownloadProgressChangedEventInvoker(DownloadFileProgressChangedEventArgs e);

        enum UpdateFrequency
        {
            NoDelay,
            HalfSecond,
            Second
        }
    }
}
