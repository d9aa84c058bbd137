using System;
using FensaLio.Common;
using FensaLio.Common.Logging;
using FensaLio.ServiceDb.Database;
using PetaPoco;
using FensaLio.ServiceDb.Webservice;

namespace FensaLio.ServiceDb.Webservice
{
    /// <summary>
    /// Webservice Access Methods
    /// </summary>
    public interface IRemoteDatabase
    {
        /// <summary>
        /// Remote service database
        /// </summary>
        ServiceDatabase DbRemote { get; set; }

        /// <summary>
        /// Time of last run of RemoteHandler
        /// </summary>
        DateTime RemoteHandlerLastRun { get; set; }

        /// <summary>
        /// Automatic Updater switch
        /// </summary>
        bool AutomaticUpdate { get; set; }

        /// <summary>
        /// When this state is true, there is no need to check the database states again
        /// </summary>
        bool DbAccessOk { get; set; }
    }
}

namespace FensaLio.ServiceDb
{
    /// <summary>
    /// Generic event handler for completed remote updates
    /// </summary>
    /// <param name="success"></param>
    /// <param name="args"></param>
    public delegate void RemoteUpdatesCompletedHandler(bool success, params object[] args);

    /// <summary>
    /// Generic event handler for status messages for the presentation layer
    /// 
    /// Gives a title which represents the operation and a message which represents the status.<br />
    /// additional arguments can be given to provide requests for user input (i.e. credentials or somthing like that)
    /// </summary>
    /// <param name="title"></param>
    /// <param name="message"></param>
    /// <param name="args"></param>
    public delegate void RemoteStatusChangedHandler(object sender, string title, string message, params object[] args);


    /// <summary>
    /// Generic event handler for remote updates start
    /// </summary>
    /// <param name="sender"></param>
    public delegate void UpdateProcessStartedHandler(object sender);

    /// <summary>
    /// Generic event handler for remote updates completion
    /// </summary>
    /// <param name="sender"></param>
    public delegate void UpdateProcessFinishedHandler(object sender);

    /// <summary>
    /// Generic event handler for new software information
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="swInfo"></param>
    /// <param name="versionInfo"></param>
    public delegate void NewSoftwareFoundHandler(object sender, SdSoftwareInfo swInfo, VersionInfo versionInfo);

    /// <summary>
    /// Carries only the sender, no note content.
    /// </summary>
    public delegate void NewReleaseNotesDownloadedHandler(object sender);

    /// <summary>
    /// Method to Determine if Remote Updates are to do
    /// </summary>
    public delegate void RemoteUpdatesNothingToDo();

    /// <summary>
    /// Generic event handler for remote state changes
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="state"></param>
    public delegate void RemoteStateChangedHandler(object sender, bool state);

    /// <summary>
    /// Same signature as RemoteStateChangedHandler. Separate delegate types keep network, remote
    /// and database-access state subscriptions apart: a method fits any of them, but an instance of
    /// one type cannot be assigned to an event of another.
    /// </summary>
    public delegate void NetworkStateChangedHandler(object sender, bool state);

    /// <summary>
    /// Same shape as the two handlers above. The bool is the new state, as with the other
    /// state-changed handlers.
    /// </summary>
    public delegate void DbAccessStateChangedHandler(object sender, bool state);
}
