/*
 * Event data carrying an AppUpdateInfo; the derived class adds a settable ProceedWithDownload
 * flag.
 */
using System;

namespace FensaLio.ServiceDb.AppUpdater
{
    public class UpdateAvailableEventArgs : UpdateDownloadEventArgs 
    {
        public bool ProceedWithDownload { get; set; }
    }

    public class UpdateDownloadEventArgs : EventArgs
    {
        public AppUpdateInfo Info { get; set; }
    }
}
