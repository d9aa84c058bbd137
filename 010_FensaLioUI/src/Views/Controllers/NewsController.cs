/*
 * Keeps a view's news tiles and release-note list in step with update and device events. The
 * constructor creates a NewsModel and forwards its change events through NewsItemChanged, then
 * Initialize seeds the tiles under fixed names. Each state handler looks up a tile by name,
 * rewrites its resource keys and message arguments, and stores it back, which raises the change
 * event again. Refresh replays every tile as New and then rebuilds the release notes from the
 * files FileManager reports. FileManager must be set before that, or no notes are sent.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FensaLio.Common;
using FensaLio.Common.Logging;
using FensaLio.UI.Resources;
using FensaLio.UI.Views.Models;
using FensaLio.UI.Views.Models.Data;

namespace FensaLio.UI.Views.Controllers
{
	public class NewsController : ControllerBase
    {
        #region constants

        /// <summary>
        /// These names are the keys that GetNewsItem and StoreNewsItem use to find a tile.
        /// </summary>
        protected const string NEWS_ITEM_AVAILABLE_UPDATES = "2_AvailableUpdates";
        protected const string NEWS_ITEM_CONNECTED_DEVICES = "3_ConnectedDevices";
        protected const string NEWS_ITEM_SELECTED_MODELS = "1_SelectedModels";
        /// <summary>
        /// The number of files requested from FileManager.GetNewestReleaseNotes on each refresh.
        /// </summary>
        private const int NUMBER_OF_RELEASE_NOTES = 50;

        #endregion constants

        #region fields

        /// <summary>
        /// A plain flag, not locked, that makes RefreshReleaseNotes skip a call made while one is
        /// already running.
        /// </summary>
        private bool _busyRefreshingNotes;
        private readonly object _releaseNotesLock = new object();
        /// <summary>
        /// Only HandleRemoteStateChanged takes this lock, so it serializes calls to that method
        /// alone.
        /// </summary>
        private readonly object _handleLock = new object();
        #endregion fields

        #region constructors

        /// <summary>
        /// The model is subscribed before Initialize, so the seeded tiles raise events. No view can
        /// have subscribed to NewsItemChanged yet, so the view gets the tiles only when Refresh is
        /// called later.
        /// </summary>
        public NewsController(Control view)
        {
            View = view;
            NewsModel newsmodel = new NewsModel();
            newsmodel.NewsItemChanged += HandleModelNewsItemsChanged;
            this.Model = newsmodel;
            this.Initialize();
        }

        #endregion constructors

        #region events

        public event ClearReleaseNotesEvent ClearReleaseNotes;
        public event NewsItemChangedEvent NewsItemChanged;
        public event ReleaseNotesChangedEvent ReleaseNotesChanged;

        #endregion events

        #region properties

        public FileManager FileManager { get; set; }

        #endregion properties

        #region methods

        public NewsItem GetNewsItem(string itemName)
        {
            return ((NewsModel)Model).GetNewsItem(itemName);
        }

        /// <summary>
        /// An empty title or message key keeps the tile's current key, but args always replace
        /// MessageParameters. For example, a null title with a message "X" changes only the content
        /// key and the arguments.
        /// </summary>
        public void HandleRemoteStateChanged(object sender, string titleResourceKey, string messageResourceKey, params object[] args)
        {
            lock (_handleLock)
            {
                NewsItem newsItem = GetNewsItem(NEWS_ITEM_AVAILABLE_UPDATES);
                // newsItem is the tile shown for this news
                if (newsItem == null) return; // not a subscriber
                // Add arguments to newsItem;
                newsItem.MessageParameters = args;
                if (!String.IsNullOrEmpty(titleResourceKey))
                {
                    newsItem.TitleResourceKey = titleResourceKey;
                }
                if (!String.IsNullOrEmpty(messageResourceKey))
                {
                    newsItem.ContentResourceKey = messageResourceKey;
                }
                ((NewsModel)Model).StoreNewsItem(newsItem);
            }
        }

        /// <summary>
        /// _firstupdatePanel is static, so only the first call in the whole process is ignored,
        /// whichever instance receives it.
        /// </summary>
        public void HandleRemoteStateNothingToDo()
        {
            // at first construction this is not yet connected to the subscriber.
            if (_firstupdatePanel)
            {
                _firstupdatePanel = false;
                return;
            }
            
            // After that first call, the tile always shows the fixed up-to-date keys with no
            // message arguments.
            NewsItem newsItem = GetNewsItem(NEWS_ITEM_AVAILABLE_UPDATES);
            // newsItem is the tile shown for this news
            if (newsItem == null) return; // not a subscriber
            // Add arguments to newsItem;
            newsItem.MessageParameters = null;
            if (newsItem.TitleResourceKey != "Completed_check_for_new_updates")
            {
                newsItem.TitleResourceKey = "Completed_check_for_new_updates";
            }
            if (newsItem.ContentResourceKey != "Update_finished_uptodate")
            {
                newsItem.ContentResourceKey = "Update_finished_uptodate";
            }
            ((NewsModel)Model).StoreNewsItem(newsItem);
        }

        /// <summary>
        /// Follows the same rules as HandleRemoteStateChanged for the device tile, but takes no
        /// lock.
        /// </summary>
        public void HandleIsoBusStateChanged(object sender, string titleResourceKey, string messageResourceKey, params object[] args)
        {
            NewsItem newsItem = GetNewsItem(NEWS_ITEM_CONNECTED_DEVICES);

            // newsItem is the tile shown for this news
            if (newsItem == null)
            {
                return; // not a subscriber
            }
            // Add arguments to newsItem;
            newsItem.MessageParameters = args;
            if (!String.IsNullOrEmpty(titleResourceKey))
            {
                newsItem.TitleResourceKey = titleResourceKey;
            }
            if (!String.IsNullOrEmpty(messageResourceKey))
            {
                newsItem.ContentResourceKey = messageResourceKey;
            }
            ((NewsModel)Model).StoreNewsItem(newsItem);
        }

        public void OnRemoteConnectionUpdate(string message)
        {
            // Passes an empty title, so only the content key changes.
            OnRemoteConnectionUpdate(String.Empty, message);
        }

        public void OnRemoteConnectionUpdate(string titleResourceKey, string messageResourceKey)
        {
            NewsItem newsItem = GetNewsItem(NEWS_ITEM_AVAILABLE_UPDATES);

            // newsItem is the tile shown for this news
            if (newsItem == null)
            {
                return; // not a subscriber
            }

            // Only String.Empty skips the title; a null title is not equal to it and is written to
            // the tile.
            if (titleResourceKey != String.Empty)
            {
                newsItem.TitleResourceKey = titleResourceKey;
            }
            // The content key is always overwritten, and MessageParameters is left as it was.
            newsItem.ContentResourceKey = messageResourceKey;
            ((NewsModel)Model).StoreNewsItem(newsItem);
        }

        /// <summary>
        /// Sets fixed completion keys and stores args as the message arguments; success is not
        /// read.
        /// </summary>
        public void OnRemoteUpdatesCompleted(bool success, params object[] args)
        {
            NewsItem newsItem = GetNewsItem(NEWS_ITEM_AVAILABLE_UPDATES);

            // newsItem is the tile shown for this news
            if (newsItem == null)
            {
                return; // not a subscriber
            }
            // Add arguments to newsItem;
            newsItem.MessageParameters = args;
            newsItem.TitleResourceKey = "Completed_check_for_new_updates";
            newsItem.ContentResourceKey = "Versions_checked_versions_updated";
            ((NewsModel)Model).StoreNewsItem(newsItem);
            
        }

        public void OnRemoteUpdatesStart()
        {
            NewsItem newsItem = GetNewsItem(NEWS_ITEM_AVAILABLE_UPDATES);

            // newsItem is the tile shown for this news
            if (newsItem == null)
            {
                return; // not a subscriber
            }
            // Only the content key changes, so the title and arguments from earlier calls stay on
            // the tile.
            newsItem.ContentResourceKey = "Checking_for_updates";
            ((NewsModel)Model).StoreNewsItem(newsItem);
        }

        public override void Refresh()
        {
            // With no NewsItemChanged subscriber, this returns before release notes are refreshed
            // as well.
            if (NewsItemChanged == null) return;

			foreach (NewsItem ni in ((NewsModel)Model).GetAllNewsItems())
            {
                // inform view that item has been changed fully replaced.
                NewsItemChanged(ni.Name, NewsItemChangeType.New);
            }
            RefreshReleaseNotes();
        }

        public void SetCulture(CultureInfo culture)
        {
            ((NewsModel) Model).SetCulture(culture);
        }

        #region ReleaseNotes / helpful TIPS

        /// <summary>
        /// Refresh Release notes or helpfull tips
        /// </summary>
        private void RefreshReleaseNotes()
        {
            // A download or removal event that arrives during a refresh is dropped, not queued.
            if (_busyRefreshingNotes)
            {
                return;
            }
            _busyRefreshingNotes = true;
            try
            {
                // The view is cleared before the ReleaseNotesChanged and FileManager checks, so it
                // stays empty when either check stops the refresh.
                if (ClearReleaseNotes != null)
                {
                    ClearReleaseNotes();
                }

                // inform view that item has been changed fully replaced.
                if (ReleaseNotesChanged == null)
                {
                    return;
                }
                
                // Retrieve Release Notes from helpfull tips
                if (FileManager == null) return;

				// Asks for the newest 50 files with an empty second argument, and sends each
				// parsed note that is not null to the view.
				foreach (ReleaseNotes releaseNote in GetReleaseNotesFromFiles(FileManager.GetNewestReleaseNotes(NUMBER_OF_RELEASE_NOTES, "")))
                {
                    if (ReleaseNotesChanged != null && releaseNote != null)
                    {
                        ReleaseNotesChanged(releaseNote);
                    }
                }
            }
            catch (Exception e)
            {
                // Failures are logged, and finally resets the flag so later refreshes can run.
                Log.Instance.Write(LogLevel.Error, e, "error while refreshing the releaseNotes [RefreshReleaseNotes]");
            }
            finally
            {
                _busyRefreshingNotes = false;
            }
        }
        #endregion ReleaseNotes

        #endregion methods

        #region implementation

        /// <summary>
        /// Seeds the updates tile and the device tile with their images and starting keys; the
        /// handlers above do nothing until these tiles exist.
        /// </summary>
        protected virtual void Initialize()
        {
            NewsItem nw = new NewsItem();
            nw.Name = NEWS_ITEM_AVAILABLE_UPDATES;
            nw.Image = Images.btn_updates.Get();
            nw.TitleResourceKey = "Software_update_check";
            nw.ContentResourceKey = "Connecting_to_database";
            ((NewsModel)Model).StoreNewsItem(nw);

            nw = new NewsItem();
            nw.Name = NEWS_ITEM_CONNECTED_DEVICES;
            nw.Image = Images.btn_update.Get();
            nw.TitleResourceKey = "Connected_devices";
            nw.ContentResourceKey = "Looking_for_connected_devices";
            ((NewsModel)Model).StoreNewsItem(nw);
        }

        /// <summary>
        /// converts array of 'helpful tips' to a generic list of type ReleaseNotes
        /// </summary>
        /// <param name="files"></param>
        /// <returns></returns>
        private List<ReleaseNotes> GetReleaseNotesFromFiles(string[] files)
        {
            // Each file's first line is its header and the rest is its body. Missing files and
            // files with an empty body are skipped, and an empty first line is replaced by the
            // file path. The header is compared with its trailing newline, so when two files share
            // a header only the first one in files order is kept.
            List<ReleaseNotes> listOfModels = new List<ReleaseNotes>();
            List<string> headerList = new List<string>(); // used to avoid duplicate headers in list

            foreach (string file in files)
            {
                if (!File.Exists(file)) continue;
                using (TextReader tr = new StreamReader(file))
                {
                    string headerLine = tr.ReadLine();
                    // read second linefile
                    string text = tr.ReadToEnd();
                    if (!String.IsNullOrEmpty(text))
                    {
                        StringBuilder sb = new StringBuilder();
                        if (String.IsNullOrEmpty(headerLine))
                            sb.Append(file);
                        else
                            sb.Append(headerLine);
                        sb.AppendLine();

                        // if header do not exist in list then add them
                        string header = sb.ToString();
                        if (!headerList.Contains(header))
                        {
                            // Strips quotes, apostrophes and line breaks from both ends, then
                            // appends two newlines; for example "\"Tip\"\r\n" becomes "Tip\n\n".
                            text = text.Trim('"', '\n', '\'', '\r');
                            text += "\n\n";
                            ReleaseNotes newModel = new ReleaseNotes();
                            newModel.FileName = file;
                            newModel.Header = header;
                            newModel.Text = text;
                            listOfModels.Add(newModel);

                            headerList.Add(header);
                        }
                    }
                }
            }
            return listOfModels;
        }

        /// <summary>
        /// Passes model changes on unchanged; events raised while nobody subscribes are lost.
        /// </summary>
        private void HandleModelNewsItemsChanged(string itemName, NewsItemChangeType changeType)
        {
            if (NewsItemChanged != null)
            {
                NewsItemChanged(itemName, changeType);
            }
        }

        /// <summary>
        /// two event handlers are handling this changing
        /// </summary>
        /// <param name="sender"></param>
        public void HandleOnNewReleaseNotesDownloadedEvent(object sender)
        {
            // Both the download and the removal events simply rebuild the whole list through
            // RefreshReleaseNotes.
            RefreshReleaseNotes();
        }

        public void HandleReleaseNotesRemovedEvent(object sender)
        {
            RefreshReleaseNotes();
        }
        #endregion implementation

        /// <summary>
        /// Static, so it is shared by all controllers and reset only when the process restarts.
        /// </summary>
        private static bool _firstupdatePanel = true;
    }
}
