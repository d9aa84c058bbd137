/*
 * Runs a periodic background sync that copies software versions, images, release notes and command
 * groups from a remote service database into local files and a local database. A timer calls
 * CheckRemoteUpdate every second. When the controller is activated and a run is due,
 * CheckRemoteUpdate starts a BackgroundWorker that runs doRemoteUpdate, and the timer interval
 * then moves to one minute. doRemoteUpdate walks the sorted software names, stores each finished
 * name in the 'lastsoftwarename' setting, and hands every version to HandleSoftwareVersion and the
 * release-note download. FinishRemoteUpdate records the run time and clears that setting.
 * Subclasses supply the software types and may override steps, and progress is reported through
 * events raised by the raise helpers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using FensaLio.Common;
using FensaLio.Common.Logging;
using FensaLio.ServiceDb.Database;
using FensaLio.ServiceDb.Webservice;
using Timer = System.Timers.Timer;

namespace FensaLio.ServiceDb
{
  public abstract class RemoteUpdater
  {
    /// <summary>
    /// Being static, this flag lets the one-time GetSoftwareNames call in CheckRemoteUpdate run
    /// once per process across all RemoteUpdater instances, not once per instance.
    /// </summary>
    private static bool _firstChk = true;

    /// <summary>
    /// Result of comparing the software file on disk with the local SdSoftwareInfo row;
    /// HandleSoftwareVersion downloads for every value except Available.
    /// </summary>
    protected enum SoftwareVersionStatus
    {
      NotAvailable = 0,
      FileExists,
      EntryExists,
      Available
    }

    /// <summary>
    /// Each row holds a display name, a two-letter code and a culture name. Only the two-letter
    /// code at index 1 is read, by HandleSoftwareVersionReleaseNotes, which fetches one note per
    /// row.
    /// </summary>
    protected string[][] _availableLanguages =
    {
      new [] {"Czech", "cs", "cs-CZ"},
      new [] {"Danish", "da", "da-DK"},
      new [] {"German", "de", "de-DE"},
      new [] {"English", "en", "en-US"},
      new [] {"Spanish", "es", "es-ES"},
      new [] {"French", "fr", "fr-FR"},
      new [] {"Hungarian", "hu", "hu-HU"},
      new [] {"Dutch", "nl", "nl-NL"},
      new [] {"Norwegian", "nn", "nn-NO"},
      new [] {"Polish", "pl", "pl-PL"},
      new [] {"Romanian", "ro", "ro-RO"},
      new [] {"Russian", "ru", "ru-RU"},
      new [] {"Swedish", "sv", "sv-SE"},
    };

    /// <summary>
    /// Counts every remote version seen in a run, including empty version strings. It is reset at
    /// the start of doRemoteUpdate and reported by raiseRemoteUpdatesCompleted.
    /// </summary>
    protected int _checkedVersions;

    protected IBaseController     _basectlr;
    protected Log           _log = Log.Instance;
    /// <summary>
    /// Set only after doRemoteUpdate has passed its RemoteOk check, and cleared in its finally
    /// block; CheckRemoteUpdate starts no worker while it is set.
    /// </summary>
    protected bool          _remoteUpdateBusy;
    /// <summary>
    /// Cleared at the start of each run and set by FinishRemoteUpdate. While it is false, every
    /// tick with no run due raises the nothing-to-do event.
    /// </summary>
    protected bool          _remoteUpdateFinished;
    /// <summary>
    /// Limits the "Unable_to_check" notice sent while not activated to one per ten minutes;
    /// MinValue lets the first tick send it.
    /// </summary>
    private DateTime        _nextCheck = DateTime.MinValue;
    private BackgroundWorker _remoteUpdateWorker;
    private Timer           _timer = new Timer();
    protected IServiceDb     _serviceDb;
    /// <summary>
    /// Counts the getSoftwareVersionFromRemote calls that reached their end; it is reset per run
    /// and reported after checked versions in the completed event.
    /// </summary>
    protected int           _updatedVersions;

    /// <summary>
    /// Wires the worker's work and completion handlers and enables the timer at one second, so the
    /// first check runs about a second after construction even if Start is never called. Elapsed
    /// fires on a thread-pool thread, not on a UI thread.
    /// </summary>
    public RemoteUpdater(IBaseController ibasectlr, IServiceDb iserviceDb)
    {
      _basectlr = ibasectlr;
      _serviceDb = iserviceDb;

      _remoteUpdateWorker = new BackgroundWorker();
      _remoteUpdateWorker.WorkerSupportsCancellation = true;
      _remoteUpdateWorker.DoWork += doRemoteUpdate;
      _remoteUpdateWorker.RunWorkerCompleted += remoteUpdateWorkerCompleted;

      _timer = new Timer();
      _timer.Elapsed += HandleTimerElapsedEvent;
      _timer.Interval = 1000.0;
      _timer.Enabled = true;
    }

    public event RemoteStatusChangedHandler RemoteUpdateStateChanged;

    public event RemoteUpdatesCompletedHandler RemoteUpdateStateCompleted;
    
    public event RemoteUpdatesNothingToDo RemoteUpdateStateNothingToDo;

    public event UpdateProcessStartedHandler RemoteUpdateStarted;

    public event UpdateProcessFinishedHandler RemoteUpdateFinished;

    public event NewSoftwareFoundHandler RemoteUpdateSoftwareDownloaded;

    public event NewReleaseNotesDownloadedHandler OnNewReleaseNotesDownloaded;

    public void Start()
    {
      _timer.Enabled = true;
    }

    /// <summary>
    /// Disables the timer so no further checks start, and asks a running worker to cancel.
    /// doRemoteUpdate only looks at the request before each software name, so the current name is
    /// finished first.
    /// </summary>
    public void Stop()
    {
      _timer.Enabled = false;
      _timer.Stop();
      if (_remoteUpdateWorker.IsBusy)
      {
        _remoteUpdateWorker.CancelAsync();
      }
    }

    /// <summary>
    /// Two nulls count as equal and a single null as unequal. Arrays of the same length are
    /// compared through their SHA-256 digests, byte by byte. fileDiffers relies on the null cases:
    /// an unreadable file leaves its data null, so it differs from any non-null download.
    /// </summary>
    private bool blocksEqual(byte[] d1, byte[] d2)
    {
      if (d1 == null && d2 == null)
      {
        return true;
      }

      if (d1 == null && d2 != null || d1 != null && d2 == null)
      {
        return false;
      }

      if (d1.Length != d2.Length)
      {
        return false;
      }

      byte[] hash1 = calculateSha256(d1);
      byte[] hash2 = calculateSha256(d2);

      for (int i = 0; i < hash1.Length; i++)
      {
        if (hash1[i] != hash2[i])
        {
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Returns true when the name holds any character that is invalid in a file name, such as a
    /// directory separator, or is "." or ".." after trimming; null or empty gives false. It is used
    /// to reject remote names before they are joined into local paths.
    /// </summary>
    private static bool containsPathParts(string name)
    {
      if (string.IsNullOrEmpty(name))
      {
        return false;
      }

      return name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.Trim() == "." || name.Trim() == "..";
    }

    private byte[] calculateSha256(byte[] data)
    {
      SHA256Managed sha256 = new SHA256Managed();
      return sha256.ComputeHash(data);
    }

    /// <summary>
    /// Compares the SHA-1 hex of the bytes with the package hash, ignoring case, so "ab12..."
    /// matches "AB12...". If hashing throws IOException, the file hash stays empty and the result
    /// is true only when packageHash is empty too.
    /// </summary>
    protected bool AreHashesEqual(byte[] file, string packageHash)
    {
      string fileHash = string.Empty;

      try
      {
        fileHash = ComputeFileHash(file);
      }
      catch (IOException)
      {
        _log.Write(LogLevel.Warning, "IO exception on file during file operation. Ignored safely.");
      }

      return fileHash.ToUpper().Equals(packageHash.ToUpper());
    }

    /// <summary>
    /// Returns the SHA-1 digest as uppercase hex with two characters per byte, 40 characters in
    /// all; for example, byte 0x0A becomes "0A".
    /// </summary>
    protected string ComputeFileHash(byte[] data)
    {
      using (SHA1 sha1 = SHA1.Create())
      {
        byte[] hash = sha1.ComputeHash(data);
        StringBuilder builder = new StringBuilder();
        foreach (byte b in hash)
        {
          builder.AppendFormat("{0:X2}", b);
        }
        return builder.ToString();
      }
    }

    /// <summary>
    /// Without a controller the updater counts as not activated, so CheckRemoteUpdate takes the
    /// ten-minute "Unable_to_check" path.
    /// </summary>
    protected virtual bool IsActivated()
    {
      if (_basectlr == null)
      {
        return false;
      }

      return _basectlr.IsActivated;
    }

    /// <summary>
    /// Called on every timer tick. A run is due when the last run was on an earlier day, or was
    /// today while lastUpdateComplete reports a stored name. For example, a last run yesterday
    /// starts a run, and a last run today with an empty 'lastsoftwarename' does not.
    /// FinishRemoteUpdate sets RemoteHandlerLastRun to MaxValue when automatic update is off, so
    /// neither date test holds and no further runs start.
    /// </summary>
    private void CheckRemoteUpdate()
    {
      if (IsActivated())
      {
        if (_serviceDb.RemoteHandlerLastRun.Date < DateTime.Now.Date || (_serviceDb.RemoteHandlerLastRun.Date == DateTime.Now.Date && !lastUpdateComplete()))
        {
          if (_serviceDb.RemoteOk && !_remoteUpdateBusy)
          {
            _log.Write(LogLevel.Debug, "TopServiceApp.startRemoteUpdate, update required");
            if (!_remoteUpdateWorker.IsBusy)
            {
              _remoteUpdateWorker.RunWorkerAsync();
            }
          }
        }
        else
        {
          // On the first tick with nothing due, a single GetSoftwareNames call is made to the
          // remote service; its result and any exception are discarded.
          if (_firstChk)
          {
            _firstChk = false;
            try
            {
              _serviceDb.DbRemote.GetSoftwareNames();
            }
            catch
            {
            }
          }

		  if (!_remoteUpdateFinished)
		  {
			raiseRemoteStateNothingToDo();
		  }
        }

        // Once activated, later checks run once a minute instead of once a second.
        _timer.Interval = 60000.0;
      }
      else
      {
        // While not activated, this raises at most one "Unable_to_check" notice per ten minutes
        // and makes one remote call whose result and exceptions are discarded.
        if (_serviceDb.RemoteOk && _nextCheck < DateTime.Now)
        {
          raiseRemoteStateChanged("Completed_check_for_new_updates", "Unable_to_check", new object[] {});
          _nextCheck = DateTime.Now + TimeSpan.FromMinutes(10.0);
          try
          {
            _serviceDb.DbRemote.GetLastUpdateDateTime("andex");
          }
          catch
          {
          }
        }
      }
    }

    /// <summary>
    /// Looks for the file named "&lt;name&gt; &lt;version&gt;&lt;extension&gt;" and for a local row
    /// with the same name and version. Only an existing file together with a row whose SoftwarePath
    /// equals that path gives Available. A row with an empty or different path is treated like a
    /// missing row; for example, "Foo 1.2.mhx" on disk with an empty row path gives FileExists.
    /// </summary>
    protected SoftwareVersionStatus checkSoftwareVersionStatus(string softwareName,
                                                               string versionNumber,int softwaretype)
    {
      var swPath = _basectlr.FileManager.GetSoftwareFile(string.Format("{0} {1}{2}", softwareName, versionNumber, GetExtension()));
      SdSoftwareInfo info =
        _serviceDb.DbLocal.SingleOrDefault<SdSoftwareInfo>("WHERE [SoftwareName]=@0 AND [VersionNumber]=@1",
                                                        new object[] { softwareName, versionNumber });

      bool swFileExists = File.Exists(swPath);

      if (!swFileExists && info == null)
      {
        return SoftwareVersionStatus.NotAvailable;
      }

      if (!swFileExists && info != null)
      {
        return SoftwareVersionStatus.EntryExists;
      }

      if (swFileExists && info == null)
      {
        return SoftwareVersionStatus.FileExists;
      }

      // Here the file exists and info is non-null, since the other three combinations have
      // returned above.
      if (swFileExists)
      {
        if (string.IsNullOrEmpty(info.SoftwarePath) || info.SoftwarePath != swPath)
        {
          return SoftwareVersionStatus.FileExists;
        }
      }

      return SoftwareVersionStatus.Available;
    }

	/// <summary>
	/// Get the set of software types that we have to scan.
	/// </summary>
	/// <returns>The set of software types to scan for.</returns>
	protected abstract int[] GetSoftwareTypes();

    /// <summary>
    /// Runs on the worker thread. DbAccessOk stays false until the remote name lists are fetched,
    /// is true while versions are processed, and is set false again on exit. If RemoteOk is false,
    /// the method returns after raising RemoteUpdateStarted without calling FinishRemoteUpdate, so
    /// RemoteHandlerLastRun is unchanged and a later tick may start another run.
    /// </summary>
    protected virtual void doRemoteUpdate(object sender, DoWorkEventArgs e)
    {
      _remoteUpdateFinished = false;
      BackgroundWorker worker = sender as BackgroundWorker;
      e.Cancel = false;

      _serviceDb.DbAccessOk = false;
      raiseRemoteUpdateStarted();

      _checkedVersions = 0;
      _updatedVersions = 0;

      if (!_serviceDb.RemoteOk)
      {
        return;
      }

      _log.Write(LogLevel.Debug, "Remote update starting");

      _remoteUpdateBusy = true;

      try
      {
		  // Get the applicable software types.
		  var softwaretypes = GetSoftwareTypes();

		  // Get the names of the software we want the versions of.
		  List<String> retrievenames = new List<String>();
		  foreach (var softwaretype in softwaretypes)
		  {
			  retrievenames.AddRange(_serviceDb.DbRemote.GetSoftwareNamesForType(softwaretype));
		  }
		  string[] softwarenames = retrievenames.ToArray();

        _serviceDb.DbAccessOk = true;
        raiseRemoteStateChanged(null, "Connected_to_server", "...");

        // Update the command group cache from the remote database to ensure we have the latest group information.
        getCmdGroupFromRemote();

        // Array.Sort uses the default culture-sensitive string comparer, the same ordering as the
        // string.Compare below. The names that compare greater than the stored name are therefore
        // exactly the names after it in this order.
        Array.Sort(softwarenames);

        string lastupdatedsw = string.Empty;

        // The stored name is used only when the previous run left 'lastsoftwarename' set. It is
        // dropped when the last recorded run was on an earlier day, so a new day starts from the
        // first name.
        if (!lastUpdateComplete())
        {
          Setting lastUpdatedSoftwareSetting = _serviceDb.DbLocal.FirstOrDefault<Setting>("WHERE [Key]='lastsoftwarename'");
          if (lastUpdatedSoftwareSetting != null)
          {
            lastupdatedsw = lastUpdatedSoftwareSetting.Value;
          }

          if (_serviceDb.RemoteHandlerLastRun.Date < DateTime.Now.Date)
          {
            lastupdatedsw = string.Empty;
          }
        }

        foreach (string swname in softwarenames)
        {
          // With stored name "Beta", both "Alpha" and "Beta" are skipped and "Gamma" is processed,
          // since only names comparing greater are handled. An empty stored name processes every
          // name.
          if ((lastupdatedsw == string.Empty) || (string.Compare(swname, lastupdatedsw) > 0))
          {
            if (worker.CancellationPending)
            {
              e.Cancel = true;
              break;
            }

            raiseRemoteStateChanged(null, "Connected_to_server", " " + swname);

            try
            {
				// Each name is queried for every type that GetSoftwareTypes returns, and
				// GetSoftwareTypes is called again on each pass.
				for (int i = 0; i < GetSoftwareTypes().Length; i++)
				{
					int softwaretype = GetSoftwareTypes()[i];
					var versions = _serviceDb.DbRemote.GetSoftwareVersions(swname, softwaretype);
					foreach (string versionNumberString in versions)
					{
						_checkedVersions++;

						string versionNumber = versionNumberString.Trim();
						// The name "ecuapps.ini", in any case, is handled apart. Its version
						// string is parsed as an integer and downloaded only when it is higher
						// than the local version. A failed parse leaves 0, so a missing local file
						// (-1) with an unparsable remote version (0) still downloads.
						if (string.Compare(swname, "ecuapps.ini", true) != 0)
						{
							// Empty or whitespace-only versions are counted in _checkedVersions
							// but otherwise skipped.
							if (!string.IsNullOrEmpty(versionNumber))
							{
								HandleSoftwareVersion(swname, versionNumber, softwaretype);
								HandleSoftwareVersionReleaseNotes(swname, versionNumber);
							}
						}
						else
						{
							int thisApplicationFileVersion = GetApplicationFileVersion();
							int remoteApplicationFileVersion = - 1;
							Int32.TryParse(versionNumber, out remoteApplicationFileVersion);

							if ((thisApplicationFileVersion < remoteApplicationFileVersion))
							{
								getSoftwareVersionFromRemote(swname, versionNumber, softwaretype);
							}
						}
					}
				}

              // The name is stored only after all its versions succeed. If a version throws, the
              // catch below logs the error, the name is not stored, and the loop moves on to the
              // next name.
              updateLastSoftwareName(swname);
            }
            catch (Exception ex)
            {
              _log.Write(LogLevel.Fatal, ex, "TopServiceApp.doRemoteUpdate");
            }
          }
        }

        // A cancelled run skips FinishRemoteUpdate, leaving 'lastsoftwarename', 'lastupdate' and
        // RemoteHandlerLastRun as they were; an exception caught by the outer catch skips it too.
        if (!e.Cancel)
        {
          FinishRemoteUpdate();
          _serviceDb.DbAccessOk = false;
        }
      }
      catch (Exception ex)
      {
        _serviceDb.DbAccessOk = false;

        _log.Write(LogLevel.Fatal, ex, "TopServiceApp.doRemoteUpdate");
      }
      finally
      {
        _remoteUpdateBusy = false;
        _serviceDb.DbAccessOk = false;
      }
    }

    /// <summary>
    /// Get the version number of the embedded ECUApps file
    /// </summary>
    protected int GetApplicationFileVersion()
    {
      var retval = string.Empty;
      if (_basectlr == null)
      {
        return -1;
      }

      var pathEmbedded = _basectlr.FileManager.GetAppsIniFile("ecuapps.ini");
      // check if the file exists
      if (!File.Exists(pathEmbedded))
      {
        return -1;
      }

      // open the file
      using (TextReader reader = new StreamReader(pathEmbedded))
      {
        string textLine;
        while ((textLine = reader.ReadLine()) != null)
        {
          // if we found he string
          if (textLine.StartsWith(";** version      : "))
          {
            // remove comment out character
            retval = textLine.Replace(";** version      : ", "").Replace("*", "").Trim();
            break;
          }
        }
      }
      int intRetval;
      if (!int.TryParse(retval, out intRetval))
      {
        intRetval = -1;
      }
      return intRetval;
    }

    /// <summary>
    /// A missing file always differs. Otherwise the whole file is read and compared with
    /// blocksEqual. An IOException leaves filedata null, so a non-null download counts as different
    /// and a null download as equal.
    /// </summary>
    protected bool fileDiffers(string filename, byte[] data)
    {
      if (!File.Exists(filename))
      {
        return true;
      }

      FileInfo fi = new FileInfo(filename);

      byte[] filedata = null;

      try
      {
        using (BinaryReader br = new BinaryReader(File.Open(filename, FileMode.Open, FileAccess.Read)))
        {
          filedata = br.ReadBytes((int)fi.Length);
        }
      }
      catch (IOException)
      {
        _log.Write(LogLevel.Warning, "I/O exception on file during file validity check. Ignored safely.");
      }

      return !blocksEqual(data, filedata);
    }

    /// <summary>
    /// Matches with LIKE using the name as the pattern and returns the first match's picture file
    /// name, or empty when there is none.
    /// </summary>
    protected string getImplementImage(string softwareName)
    {
      SdAdditionalPicture addpic =
        _serviceDb.DbLocal.FirstOrDefault<SdAdditionalPicture>("WHERE [SoftwareName] LIKE @0", new object[] { softwareName });

      if (addpic == null)
      {
        return string.Empty;
      }
      else
      {
        return addpic.PictureFilename;
      }
    }

    protected GetReleaseNoteResult getReleaseNote(string softwareName, string versionNumber, string languageCode)
    {
      return _serviceDb.DbRemote.GetReleaseNote(softwareName, versionNumber, languageCode);
    }

    /// <summary>
    /// Supplies the extension used in every "&lt;name&gt; &lt;version&gt;&lt;extension&gt;"
    /// software file name built here; subclasses may override it.
    /// </summary>
    protected virtual string GetExtension()
    {
      return ".mhx";
    }

    private bool hasLastUpdateGroup()
    {
      Setting setting = _serviceDb.DbLocal.FirstOrDefault<Setting>("WHERE [Key]='lastupdategroup'");

      return setting != null;
    }

    /// <summary>
    /// Stores the current time, while updateLastUpdateGroup stores today's midnight. Both use the
    /// "d-M-yyyy HH:mm:ss" format that getLastUpdateGroup parses.
    /// </summary>
    private void addLastUpdateGroup()
    {
      Setting setting = new Setting
                          {
                            Key = "lastupdategroup",
                            Value = DateTime.Now.ToString("d-M-yyyy HH:mm:ss")
                          };
      _serviceDb.DbLocal.Save(setting);
    }

    /// <summary>
    /// Writes today's date at midnight, the value that getCmdGroupFromRemote compares with
    /// DateTime.Now.Date. A missing row is created first.
    /// </summary>
    private void updateLastUpdateGroup()
    {
      Setting setting = _serviceDb.DbLocal.FirstOrDefault<Setting>("WHERE [Key]='lastupdategroup'");

      if (setting == null)
      {
        setting = new Setting
                    {
                      Key = "lastupdategroup",
                      Value = DateTime.Now.Date.ToString("d-M-yyyy HH:mm:ss")
                    };
        _serviceDb.DbLocal.Save(setting);
      }

      setting.Value = DateTime.Now.Date.ToString("d-M-yyyy HH:mm:ss");

      _serviceDb.DbLocal.Update(setting);
    }

    /// <summary>
    /// Records the name as the point to continue from and sets 'lastupdate' to today's midnight,
    /// creating either setting when it is missing. FinishRemoteUpdate later overwrites 'lastupdate'
    /// with the full run time.
    /// </summary>
    private void updateLastSoftwareName(string softwarename)
    {
      Setting setting = _serviceDb.DbLocal.FirstOrDefault<Setting>("WHERE [Key]='lastsoftwarename'");

      if (setting == null)
      {
        setting = new Setting
                    {
                      Key = "lastsoftwarename",
                      Value = softwarename
                    };
        _serviceDb.DbLocal.Save(setting);
      }

      setting.Value = softwarename;
      _serviceDb.DbLocal.Update(setting);

      setting = _serviceDb.DbLocal.FirstOrDefault<Setting>("WHERE [Key]='lastupdate'");

      if (setting == null)
      {
        setting = new Setting
                    {
                      Key = "lastupdate",
                      Value = string.Empty
                    };
        _serviceDb.DbLocal.Save(setting);
      }

      setting.Value = DateTime.Now.Date.ToString("d-M-yyyy HH:mm:ss");

      _serviceDb.DbLocal.Update(setting);
    }

    /// <summary>
    /// The last run counts as complete when there is no 'lastsoftwarename' row or its value is
    /// empty. Any stored name means a run stopped after that name.
    /// </summary>
    private bool lastUpdateComplete()
    {
      bool retval = false;

      Setting setting = _serviceDb.DbLocal.FirstOrDefault<Setting>("WHERE [Key]='lastsoftwarename'");

      if (setting == null)
      {
        retval = true;
      }
      else if (setting.Value == string.Empty)
      {
        retval = true;
      }

      return retval;
    }

    /// <summary>
    /// Parses with the current UI culture. A value that does not match the format, including null,
    /// gives MinValue, which asks GetGroups for all groups.
    /// </summary>
    private DateTime getLastUpdateGroup(string lastupdatetime)
    {
      DateTime retval = new DateTime();

      if (!DateTime.TryParseExact(lastupdatetime,
                                  "d-M-yyyy HH:mm:ss",
                                  CultureInfo.CurrentUICulture,
                                  DateTimeStyles.AssumeLocal, out retval))
      {
        retval = DateTime.MinValue;
      }

      return retval;
    }

    /// <summary>
    /// Snapshots every local CmdGroup row and then deletes them all. The COUNT check that follows
    /// then finds an empty table and sets lastupdate to MinValue, so GetGroups is asked for every
    /// group. If the remote call throws, the snapshot is reinserted and the stored date is left
    /// unchanged.
    /// </summary>
    protected virtual void getCmdGroupFromRemote()
    {
      Setting setting = _serviceDb.DbLocal.FirstOrDefault<Setting>("WHERE [Key]='lastupdategroup'");

      DateTime lastupdate;

      if (setting == null)
      {
        addLastUpdateGroup();
        lastupdate = DateTime.MinValue;
      }
      else
      {
        lastupdate = getLastUpdateGroup(setting.Value);
      }

      // Always remove the entire command group cache to guarantee an up-t-date command group. The
      // removed groups are written back when the fetch below fails.
      List<CmdGroup> cachedGroups = new List<CmdGroup>(_serviceDb.DbLocal.Query<CmdGroup>(""));
      _serviceDb.DbLocal.Delete<CmdGroup>("");

      if (_serviceDb.DbLocal.Single<int>("SELECT COUNT(*) FROM [CmdGroup] WHERE [GroupName]<>'' AND [GroupName] NOT NULL") == 0)
      {
        lastupdate = DateTime.MinValue;
      }

	  if (!DateTime.Now.Date.Equals(lastupdate))
      {
        GroupInfo[] returnedGroupInfo;

        try
        {
          returnedGroupInfo = _serviceDb.DbRemote.GetGroups(lastupdate);
        }
        catch
        {
          // On a remote failure the cache keeps its groups, and the stored date also stays
          // unchanged, so the fetch is repeated.
          foreach (CmdGroup group in cachedGroups)
          {
            _serviceDb.DbLocal.Insert(group);
          }
          return;
        }

        // A single entry with number 0 and a blank name is treated as an empty reply. The method
        // returns without saving groups or updating the stored date.
        if ((returnedGroupInfo.Length == 1) && (returnedGroupInfo[0].GroupNumber == 0) && (string.IsNullOrWhiteSpace(returnedGroupInfo[0].GroupName)))
        {
          return;
        }

        foreach (GroupInfo info in returnedGroupInfo)
        {
          // Looking each entry up by number and name means an entry repeated in the reply is saved
          // once. New rows get GroupId 0 and empty or MinValue audit fields; only number, name,
          // flags, change date and picture number come from the remote side.
          CmdGroup entry =
                _serviceDb.DbLocal.SingleOrDefault<CmdGroup>("WHERE [GroupNr]=@0 AND [GROUPNAME]=@1",
                                                            new object[] { info.GroupNumber, info.GroupName });

          if (entry == null)
          {
            entry = new CmdGroup
                        {
                          GroupId = 0,
                          GroupNr = info.GroupNumber,
                          GROUPNAME = info.GroupName,
                          DELETED = info.Deleted != 0 ? true : false,
                          DELETEDBY = string.Empty,
                          DELETEDDATE = DateTime.MinValue,
                          CREATEDBY = string.Empty,
                          CREATEDDATE = DateTime.MinValue,
                          LASTCHANGEDBY = string.Empty,
                          LASTCHANGEDDATE = info.LastChangedDate,
                          PICTURE_NR = info.PictureNumber,
                          RELEVANT = info.Relevant != 0 ? true : false
                        };
            _serviceDb.DbLocal.Save(entry);
          }
        }

        // Marks the groups as fetched today.
        updateLastUpdateGroup();
      }
    }

    /// <summary>
    /// Rejects names that contain path parts, skips software the remote side reports as
    /// unavailable, and makes sure a local SdSoftwareInfo row exists before fetching the version
    /// with its file and image. Files are written only when the software file or the current image
    /// is missing, or always for the apps ini. The method then raises
    /// RemoteUpdateSoftwareDownloaded, saves the row and counts the version.
    /// </summary>
    protected virtual void getSoftwareVersionFromRemote(string softwareName, string versionNumber, int softwaretype)
    {
      if (containsPathParts(softwareName) || containsPathParts(versionNumber))
      {
        _log.Write(LogLevel.Warning, "Invalid file name for software {0} {1}.", softwareName, versionNumber);
        return;
      }

      bool availability = _serviceDb.DbRemote.GetSoftwareAvailability(softwareName);

      if (!availability)
      {
        return;
      }
      SdSoftwareInfo swInfo =
              _serviceDb.DbLocal.SingleOrDefault<SdSoftwareInfo>("WHERE [SoftwareName]=@0 AND [VersionNumber]=@1",
                                                             new object[] {softwareName, versionNumber});
      if (swInfo == null)
      {
        swInfo = new SdSoftwareInfo
                   {
                     SoftwareName = softwareName,
                     VersionNumber = versionNumber,
                     SoftwarePath = string.Empty,
                     ImagePath = string.Empty,
                     Availability = availability,
                     Suggestion = "0",
                     FileHash = string.Empty,
                     GroupNr = 0
                   };
        _serviceDb.DbLocal.Save(swInfo);
      }


      // The apps ini is stored under its own name rather than as "<name> <version><extension>".
      string swFile = _basectlr.FileManager.GetSoftwareFile(string.Format("{0} {1}{2}", softwareName, versionNumber, GetExtension()));
      if (string.Compare(softwareName, "ecuapps.ini", true) == 0)
      {
        swFile = _basectlr.FileManager.GetSoftwareFile(softwareName);
      }

      string imageFile = string.Empty;
      VersionInfo info = null;
      // The image from getImplementImage is replaced by an exact-name SdAdditionalPicture when one
      // exists. The resulting imageFile is only used to test whether the current image is on disk.
      string implDefaultImage = getImplementImage(softwareName);

      // see if there is a dedicated file for this software
      SdAdditionalPicture addpic =
        _serviceDb.DbLocal.FirstOrDefault<SdAdditionalPicture>("WHERE [SoftwareName]=@0", new object[] {softwareName});

      string imageToUse = implDefaultImage;
      if (addpic != null)
      {
        // then use that
        imageToUse = addpic.PictureFilename;
      }
      
      info = _serviceDb.DbRemote.GetSoftwareVersion(softwareName, versionNumber,softwaretype, false);
      swInfo.Suggestion = info.SimulatorSetup;
      swInfo.GroupNr = info.GroupNumber;

      imageFile = _basectlr.FileManager.GetImplementFile(imageToUse);

      swInfo.Suggestion = "0";

      // Always overwrite file with downloaded data
      if (!File.Exists(swFile) ||
          !File.Exists(imageFile) ||  // image file doesnt exist
          (string.Compare(softwareName, "ecuapps.ini", true) == 0))
      {
        _log.Write(LogLevel.Info, "Retrieved software " + softwareName + " " + versionNumber);

        if (!File.Exists(swFile) || (string.Compare(softwareName, "ecuapps.ini", true) == 0))
        {
          if (info.Software != null && info.Software.Length > 0)
          {
            writeBinaryFile(swFile, info.Software);
            swInfo.SoftwarePath = swFile;
            _log.Write(LogLevel.Info, "Hex file " + Path.GetFileName(swFile) + " saved.");
          }
          else
          {
            _log.Write(LogLevel.Warning, "Version file for " + softwareName + " " + versionNumber + " is missing");
          }
        }

        // The downloaded image name replaces the earlier path. A name with path parts gives an
        // empty path, which logs a warning below instead of writing a file.
        imageFile = containsPathParts(info.ImageName) ? string.Empty : _basectlr.FileManager.GetImplementFile(info.ImageName);
        if (!string.IsNullOrEmpty(imageFile))
        {
          // check if the one on the server differs from the one on disk;
          if (fileDiffers(imageFile, info.Image))
          {
            if (info.Image != null && info.Image.Length > 0)
            {
              writeBinaryFile(imageFile, info.Image);
              swInfo.ImagePath = imageFile;
              _log.Write(LogLevel.Info, "Image file " + Path.GetFileName(imageFile) + " saved.");

              // now see if there is an alternative pic, because in that case it was saved as such
              if (addpic == null)
              {
                // only save this file once per software id afterwards it has to update
                addpic = new SdAdditionalPicture
                           {
                             SoftwareName = softwareName,
                             PictureFilename = imageFile
                           };
                _serviceDb.DbLocal.Save(addpic);
              }
              else
              {
                addpic.PictureFilename = imageFile;
                _serviceDb.DbLocal.Update(addpic);
              }
            }
            else
            {
              _log.Write(LogLevel.Warning, "Image file for {0} {1} is missing", softwareName, versionNumber);
            }
          }
        }
        else
        {
          _log.Write(LogLevel.Warning, "No proper name for image file {0} {1} known.", softwareName, versionNumber);
        }
      }
      
      // Raised before the updated row is written to the database.
      raiseRemoteUpdateSoftwareDownloaded(swInfo, info);

      _serviceDb.DbLocal.Update(swInfo);

      _updatedVersions++;
    }

    private void HandleTimerElapsedEvent(object source, System.Timers.ElapsedEventArgs e)
    {
      CheckRemoteUpdate();
    }

    /// <summary>
    /// Each raise helper returns quietly when no handler is attached. Handlers run on the calling
    /// background thread: the worker, the timer, or the worker's completion thread.
    /// </summary>
    protected void raiseRemoteUpdateStarted()
    {
      if (RemoteUpdateStarted == null)
      {
        return;
      }
      RemoteUpdateStarted(this);
    }
      
    protected void raiseRemoteUpdateFinished()
    {
      if (RemoteUpdateFinished == null)
      {
        return;
      }
      RemoteUpdateFinished(this);
   }

    protected void raiseRemoteUpdateSoftwareDownloaded(SdSoftwareInfo swInfo, VersionInfo versionInfo)
    {
      if (RemoteUpdateSoftwareDownloaded == null)
      {
        return;
      }
      RemoteUpdateSoftwareDownloaded(this, swInfo, versionInfo);
    }

    protected void raiseRemoteStateChanged(string title, string message, params object[] args)
    {
      if (RemoteUpdateStateChanged == null)
      {
        return;
      }

      RemoteUpdateStateChanged(this, title, message, args);
    }

    protected void raiseRemoteStateNothingToDo()
    {
      if (RemoteUpdateStateNothingToDo == null)
      {
        return;
      }

      RemoteUpdateStateNothingToDo();
    }

    /// <summary>
    /// Reports success together with two counters: checked versions first, then updated versions.
    /// </summary>
    protected void raiseRemoteUpdatesCompleted(bool success)
    {
      if (RemoteUpdateStateCompleted == null)
      {
        return;
      }
      RemoteUpdateStateCompleted(success, new object[] { _checkedVersions, _updatedVersions });
    }

    /// <summary>
    /// Marks the run finished and records RemoteHandlerLastRun, which is MaxValue when automatic
    /// update is off so that CheckRemoteUpdate starts no further runs. It then writes that time to
    /// 'lastupdate' and clears 'lastsoftwarename', so lastUpdateComplete reports true.
    /// </summary>
    protected void FinishRemoteUpdate()
    {
      _remoteUpdateFinished = true;
      raiseRemoteUpdateFinished();

      _serviceDb.RemoteHandlerLastRun = DateTime.Now;

      if (!_serviceDb.AutomaticUpdate)
      {
        _serviceDb.RemoteHandlerLastRun = DateTime.MaxValue; 
      }

      Setting setting = _serviceDb.DbLocal.FirstOrDefault<Setting>("WHERE [Key]='lastupdate'");

      if (setting == null)
      {
        setting = new Setting
                    {
                      Key = "lastupdate",
                      Value = string.Empty
                    };
        _serviceDb.DbLocal.Save(setting);
      }

      setting.Value = _serviceDb.RemoteHandlerLastRun.ToString("d-M-yyyy HH:mm:ss");
      _serviceDb.DbLocal.Update(setting);

      setting = _serviceDb.DbLocal.FirstOrDefault<Setting>("WHERE [Key]='lastsoftwarename'");

      if (setting == null)
      {
        setting = new Setting
                    {
                      Key = "lastsoftwarename",
                      Value = string.Empty
                    };
        _serviceDb.DbLocal.Save(setting);
      }
      setting.Value = string.Empty;
      _serviceDb.DbLocal.Update(setting);
    }

    /// <summary>
    /// Download new software version from the remote service db.
    /// </summary>
    /// <param name="softwareName">The name of the software package.</param>
    /// <param name="versionNumber">The version number of the software package.</param>
	/// <param name="softwaretype">The type of software to download.</param>
    protected virtual void HandleSoftwareVersion(string softwareName, string versionNumber,int softwaretype)
    {
      // Every status except Available triggers a download. For FileExists the row is then
      // rewritten with the expected software path and the current image path, so the next check
      // finds Available.
      switch (checkSoftwareVersionStatus(softwareName, versionNumber,softwaretype))
      {
        case SoftwareVersionStatus.NotAvailable:
          getSoftwareVersionFromRemote(softwareName, versionNumber,softwaretype);
          break;

        case SoftwareVersionStatus.FileExists:
          getSoftwareVersionFromRemote(softwareName, versionNumber, softwaretype);
          updateSoftwareVersionTable(softwareName, versionNumber, softwaretype);
          break;

        case SoftwareVersionStatus.EntryExists:
          getSoftwareVersionFromRemote(softwareName, versionNumber, softwaretype);
          break;
      }
    }

    /// <summary>
    /// For each language row, the note is fetched only when its file is absent. The file path is
    /// rebuilt from the names echoed in the result, and results whose names contain path parts are
    /// skipped. The title goes on the first line and the text after it, and an empty note writes no
    /// file. Any exception silently ends the loop for all remaining languages.
    /// </summary>
    protected void HandleSoftwareVersionReleaseNotes(string softwareName, string versionNumber)
    {
      try
      {
        for (int index = 0; index < _availableLanguages.Length; index++)
        {
          string languageCode = _availableLanguages[index][1];

          bool noteExists;
          string notePath = getOwnReleaseNoteFile(softwareName, versionNumber, languageCode, out noteExists);

          if (!noteExists)
          {
            GetReleaseNoteResult result = getReleaseNote(softwareName, versionNumber, languageCode);

            if (containsPathParts(result.softwareName) || containsPathParts(result.softwareVersion) || containsPathParts(result.languageCode))
            {
              continue;
            }

            notePath = getOwnReleaseNoteFile(result.softwareName, result.softwareVersion, result.languageCode, out noteExists);

            if (!string.IsNullOrEmpty(result.releaseNote))
            {
              using (TextWriter tw = new StreamWriter(notePath))
              {
                tw.WriteLine(result.releaseNoteTitle);
                tw.Write(result.releaseNote);
                tw.Close();
              }
              raiseNewReleaseNotesDownloaded();
            }
          }
        }
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// The path of the note's file in this language, named as FileManager.GetReleaseNoteFile names it
    /// (Name-VVersion-language.txt), without its fallback to the English note.
    /// </summary>
    private string getOwnReleaseNoteFile(string softwareName, string versionNumber, string languageCode, out bool exists)
    {
      // Adds a "V" prefix unless the version already starts with v or V, so "1.2" becomes "V1.2"
      // and "v3" stays as it is; null or empty is passed through unchanged.
      string version = string.IsNullOrEmpty(versionNumber) || versionNumber.ToUpper().StartsWith("V") ? versionNumber : "V" + versionNumber;
      return _basectlr.FileManager.GetReleaseNoteFile(softwareName + "-" + version, languageCode, out exists);
    }

    private void remoteUpdateWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // Success means the worker was not cancelled and no exception escaped doRemoteUpdate.
      raiseRemoteUpdatesCompleted(e.Cancelled == false && e.Error == null);
    }

    /// <summary>
    /// Points the row at the expected software file path and at the picture from getImplementImage,
    /// or an empty path when there is none, creating the row if it is missing. Availability is set
    /// only on a new row.
    /// </summary>
    protected void updateSoftwareVersionTable(string softwareName, string versionNumber, int softwaretype)
    {
      bool availability = _serviceDb.DbRemote.GetSoftwareAvailability(softwareName);
      var swPath = _basectlr.FileManager.GetSoftwareFile(string.Format("{0} {1}{2}", softwareName, versionNumber,GetExtension()));
      var imagePath = string.Empty;

      String implDefaultName = getImplementImage(softwareName);
      if (!string.IsNullOrEmpty(implDefaultName))
      {
        imagePath = _basectlr.FileManager.GetImplementFile(implDefaultName);
      }

      SdSoftwareInfo info = _serviceDb.DbLocal.SingleOrDefault<SdSoftwareInfo>("WHERE [SoftwareName]=@0 AND [VersionNumber]=@1",
                                                                              new object[] {softwareName, versionNumber});

      if (info == null)
      {
        info = new SdSoftwareInfo
                 {
                   SoftwareName = softwareName,
                   VersionNumber = versionNumber,
                   SoftwarePath = swPath,
                   ImagePath = imagePath,
                   Availability = availability,
                   Suggestion = "0",
                   FileHash = string.Empty,
                   GroupNr = 0
                 };
        _serviceDb.DbLocal.Save(info);
      }
      else
      {
        info.SoftwarePath = swPath;
        info.ImagePath = imagePath;
        _serviceDb.DbLocal.Update(info);
      }
    }

    protected void writeBinaryFile(string filename, byte[] data)
    {
      _log.Write(LogLevel.Debug, "MainWindow.writeBinaryFile({0})", filename);
      // FileMode.Create truncates an existing file, so afterwards the file holds exactly the given
      // bytes.
      using (Stream stream = File.Open(filename, FileMode.Create, FileAccess.Write))
      {
        using (BinaryWriter bw = new BinaryWriter(stream))
        {
          bw.Write(data);
        }
      }
    }

    private void raiseNewReleaseNotesDownloaded()
    {
      if (OnNewReleaseNotesDownloaded == null)
      {
        return;
      }

      OnNewReleaseNotesDownloaded(this);
    }
  }
}
