/*
 * Fixed snapshot of one progress report: bytes received, expected total, elapsed seconds and speed
 * in bytes per second. The percentage and remaining time are worked out from these each time they
 * are read.
 */
using System;

namespace FensaLio.ServiceDb.AppUpdater
{
    /// <summary>
    /// DownloadFile Asynchronous File Transfer Progress Event Arguments
    /// </summary>
    internal class DownloadFileProgressChangedEventArgs : EventArgs
    {
        int mBytesReceived; 
        int mTotalBytesToReceive;
        int mDownloadTime;
        long mDownloadSpeed;

        public int BytesReceived
        {
            get { return mBytesReceived; }
        }

        public int TotalBytesToReceive
        {
            get { return mTotalBytesToReceive; }
        }

        public int ProgressPercentage
        {
            // Rounds up, and returns -1 when the total is zero or negative, as happens with an
            // unknown content length; 1500 of 4000 bytes gives 37.5, reported as 38.
            get { return mTotalBytesToReceive > 0 ? (int)Math.Ceiling((double)mBytesReceived / mTotalBytesToReceive * 100) : -1; }
        }

        public int DownloadTimeSeconds
        {
            get { return mDownloadTime; }
        }
       
        public int RemainingTimeSeconds
        {
            get 
            {
                if (DownloadSpeedBytesPerSec > 0)
                {
                    // Bytes still missing divided by the speed, rounded up: 2500 bytes left at
                    // 1000 per second gives 3. With no measured speed yet it returns 0.
                    return (int)System.Math.Ceiling((double)(mTotalBytesToReceive - mBytesReceived) / DownloadSpeedBytesPerSec);
                }
                return 0;
            }
        }

        public long DownloadSpeedBytesPerSec
        {
            get { return mDownloadSpeed; }
        }
        
        public DownloadFileProgressChangedEventArgs(int bytesReceived, int totalBytesToReceive, int downloadTime, long downloadSpeed)
        {
            mBytesReceived = bytesReceived;
            mTotalBytesToReceive = totalBytesToReceive;
            mDownloadTime = downloadTime;
            mDownloadSpeed = downloadSpeed;
        }
    }
}
