/*
 * Looks up a newer build of the application in the remote service database, downloads its setup
 * program into a local directory and hands control to the host through events. The remote record
 * is parsed into an AppUpdateInfo, cached by the RemoteVersion property and written to a meta
 * file. StartUpdateCheck compares it with the installed version and raises one of three events,
 * depending on whether a finished setup, a partial download or nothing is on disk. Downloads go to
 * a partial file, are checked against the record's SHA-1 hash and only then copied to the setup
 * name, which the static LocalUpdateAvailable later scans for.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Timers;
using FensaLio.Common;
using FensaLio.Common.Logging;
using FensaLio.ServiceDb.Database;
using FensaLio.ServiceDb.Webservice;

namespace FensaLio.ServiceDb.AppUpdater
{
    /// <summary>
    /// Update software
    /// 
    /// handles update download and resuming
    /// 
    /// </summary>
    public class Updater : IDisposable
    {
        /// <summary>
        /// Software type passed to GetDocumentations to select the update record; the exception
        /// text in DownloadRemoteVersionInfo repeats this value.
        /// </summary>
        private const int APPUPDATE_SOFTWARETYPE = 2000;
        /// <summary>
        /// Suffixes appended to BaseFileName for the saved update record, the verified setup
        /// program and the download in progress. For application App and version 2.1.0 they give
        /// App_2.1.0_meta.lst, App_2.1.0_setup.exe and App_2.1.0_partial.tmp in DownloadLocation.
        /// </summary>
        private const string METAPOSTFIX = "_meta.lst";
        private const string SETUPPOSTFIX = "_setup.exe";
        private const string PARTIALPOSTFIX = "_partial.tmp";
        private static Log _log = Log.Instance;
        /// <summary>
        /// Created anew by each Download call that actually starts a transfer; Dispose cancels it
        /// while IsDownloading is true.
        /// </summary>
        private DownloadFile _remoteVersionDownload;
        private readonly IServiceDb _database;
        /// <summary>
        /// Set by DownloadRemoteVersionInfo once the database call returns. An empty or rejected
        /// result is therefore cached as null, while an exception thrown by the call itself leaves
        /// this false so the next RemoteVersion read asks again.
        /// </summary>
        private bool _remoteVersionChecked = false;
        private AppUpdateInfo _remoteVersion;
        private AppUpdateInfo _localVersion;
        /// <summary>
        /// Set at the start of ReadLocalVersionInfo, so the value read by the constructor is the
        /// one LocalVersion keeps returning, even when that read failed and gave null.
        /// </summary>
        private bool _localVersionChecked = false;
        public string ApplicationName { get; private set; }
        public string DownloadLocation { get; private set; }
        public Version InstalledVersion { get; private set; }
        public bool IsDownloading { get; private set; }
        public Updater(
            string applicationName,
            Version currentApplicationVersion,
            IServiceDb database,
            string downloadLocation)
        {
            DownloadLocation = downloadLocation;
            ApplicationName = applicationName;
            InstalledVersion = currentApplicationVersion;
            _database = database;
            // DownloadLocation must already be assigned, because ReadLocalVersionInfo enumerates
            // meta files in it; a missing directory makes the enumeration throw, which is logged
            // and leaves the local version null. Nothing is fetched from the remote database here.
            _localVersion = ReadLocalVersionInfo();
        }

        /// <summary>
        /// If an update is available, returned the full path to the intallation file. 
        /// If no update is avaulable, it returns an empty string
        /// </summary>
        /// <param name="applicationName">Applivation name w/o version</param>
        /// <param name="currentApplicationVersion">currently installed version</param>
        /// <param name="downloadLocation">the directory to scan</param>
        /// <returns></returns>
        public static string LocalUpdateAvailable(string applicationName,
            Version currentApplicationVersion,
            string downloadLocation)
        {
            // Stays empty unless the newest setup found is not the installed one; in that case it
            // holds the full path as returned by Directory.EnumerateFiles.
            var result = string.Empty;
            // Exists also creates the directory, so a first run ends with an empty result instead
            // of an enumeration exception.
            if (Exists(downloadLocation))
            {
                // Ordered by the parsed version rather than by text, so App_1.10_setup.exe comes
                // after App_1.9_setup.exe and Last() picks the highest; names whose version does
                // not parse sort as 0.0 and come first.
                var setups = from f in Directory.EnumerateFiles(downloadLocation, "*" + SETUPPOSTFIX) orderby FileVersion(f, SETUPPOSTFIX) select f;
                if (setups.Count() > 0)
                {
                    var setupFileName = setups.Last();
                    // Exact string comparison with the path SetupFileName builds for the installed
                    // version, i.e. the newest setup on disk carries the version that is already
                    // running.
                    if (setupFileName.Equals(SetupFileName(currentApplicationVersion, downloadLocation, applicationName)))
                    {
                        try
                        {
                            _log.Write(LogLevel.Informational, "AppUpdater: found '{0}'. Version already installed. Cleaning up.", setupFileName);
                            // Deletes every file in the directory, not only setups, so meta and
                            // partial files go as well; a failure part way through is logged and
                            // leaves the remaining files in place.
                            foreach (var f in Directory.EnumerateFiles(downloadLocation, "*.*"))
                            {
                                File.Delete(f);
                            }
                        }
                        catch (Exception e)
                        {
                            _log.Write(LogLevel.Error, e, "AppUpdater: Cannot delete already installed updates");
                        }
                    }
                    else
                    {
                        result = setupFileName;
                    }
                }
            }
            // Reached both when no setup exists and after the cleanup branch.
            if (string.IsNullOrWhiteSpace(result))
            {
                _log.Write(LogLevel.Informational, "AppUpdater: No downloaded update available in {0}", downloadLocation);
            }
            return result;
        }

        /// <summary>
        /// The version in a file name "{app}_{version}{postfix}", so that 1.10 sorts after 1.9.
        /// </summary>
        private static Version FileVersion(string file, string postfix)
        {
            var name = Path.GetFileName(file);
            // Strips the suffix first: App_1.10_setup.exe becomes App_1.10, and only the text
            // after the last underscore, 1.10, is parsed, so underscores inside the application
            // name do not matter.
            name = name.Substring(0, name.Length - postfix.Length);
            Version version;
            // An unparsable version becomes new Version(), i.e. 0.0, instead of throwing, which
            // keeps the orderby in LocalUpdateAvailable from failing.
            return Version.TryParse(name.Substring(name.LastIndexOf('_') + 1), out version) ? version : new Version();
        }

        /// <summary>
        /// Returns what FileManager.EnsureDirectory reports; only the false case is logged, as a
        /// failure to create the directory.
        /// </summary>
        private static bool Exists(string path)
        {
            if (FileManager.EnsureDirectory(path))
            {
                return true;
            }
            else
            {
                _log.Write(LogLevel.Error, "AppUpdater: Could not create directory {0}", path);
                return false;
            }
        }

        /// <summary>
        /// Start the update process delayed by delayMs.
        /// 
        /// </summary>
        /// <param name="delayMs">Time (Ms) to delay update process</param>
        public void Start(int delayMs)
        {
            // AutoReset false makes the timer fire once. Elapsed runs on a thread pool thread, so
            // the check and the events StartUpdateCheck raises happen off the caller's thread. A
            // delayMs of zero or less makes Timer.Interval throw.
            var start = new Timer { Interval = delayMs, AutoReset = false };
            start.Elapsed += (s, e) =>
            {
                StartUpdateCheck();
            };
            start.Start();
        }

        private void StartUpdateCheck()
        {
            // Reading RemoteVersion here runs the database query when it is not yet cached. A
            // finished setup is tested before a partial file, so a partial file next to a complete
            // setup does not produce a resume offer; when the remote version is not newer nothing
            // is raised.
            if (IsRemoteUpdateAvailable())
            {
                if (IsAlreadyDownLoaded())
                {
                    OnLatestSetupAlreadyPresent();
                }
                else if (IsPartialDownloadAvailable())
                {
                    OnUpdateResumeAvailable();
                }
                else
                {
                    OnUpdateAvailable();
                }
            }
        }

        /// <summary>
        /// Fired when update is availeble and download is not started yet
        /// </summary>
        public event UpdateAvailableEventHandler UpdateAvailable;
        public delegate void UpdateAvailableEventHandler(object sender, UpdateAvailableEventArgs e);
        public delegate void UpdateDownloadEventHandler(object sender, UpdateDownloadEventArgs e);
        /// <summary>
        /// The download starts only when a subscriber set ProceedWithDownload on the shared args
        /// object, so with no subscriber nothing is downloaded. Download itself runs inside this
        /// call, on the timer thread when reached from Start.
        /// </summary>
        protected void OnUpdateAvailable()
        {
            var handler = UpdateAvailable;
            if (handler != null)
            {
                var args = new UpdateAvailableEventArgs { Info = RemoteVersion };
                handler(this, args);
                if (args.ProceedWithDownload)
                {
                    Download(); //start only when proceeding with download
                }
            }
        }

        /// <summary>
        /// Fired when Update is Available and partial download is already present
        /// </summary>
        public event UpdateAvailableEventHandler UpdateResumeAvailable;
        /// <summary>
        /// Same contract as OnUpdateAvailable; Download then finds the partial file and calls
        /// ResumeAsync on it.
        /// </summary>
        protected void OnUpdateResumeAvailable()
        {

            var handler = UpdateResumeAvailable;
            if (handler != null)
            {
                var args = new UpdateAvailableEventArgs { Info = RemoteVersion };
                handler(this, args);
                if (args.ProceedWithDownload)
                {
                    Download(); //start only when proceeding with download
                }
            }
        }

        /// <summary>
        /// Fired when a setup file is already present
        /// </summary>
        public event UpdateAvailableEventHandler LatestSetupAlreadyPresent;
        /// <summary>
        /// Only informs the host; ProceedWithDownload is not read because the setup file for the
        /// remote version is already there.
        /// </summary>
        protected void OnLatestSetupAlreadyPresent()
        {
            var handler = LatestSetupAlreadyPresent;
            if (handler != null)
            {
                var args = new UpdateAvailableEventArgs { Info = RemoteVersion };
                handler(this, args);
            }
        }


        /// <summary>
        /// Fired when download is completed successfully
        /// </summary>
        public event UpdateDownloadEventHandler DownloadComplete;

        /// <summary>
        /// Fired when download fails or the downloaded file has a wrong hash
        /// </summary>
        public event UpdateDownloadEventHandler DownloadFailed;

        protected void OnDownloadComplete()
        {
            var handler = DownloadComplete;
            if (handler != null)
            {
                handler(this, new UpdateDownloadEventArgs { Info = RemoteVersion });
            }
        }

        protected void OnDownloadFailed()
        {
            var handler = DownloadFailed;
            if (handler != null)
            {
                handler(this, new UpdateDownloadEventArgs { Info = RemoteVersion });
            }
        }


        private bool IsRemoteUpdateAvailable()
        {
            if (RemoteVersion != null)
            {
                _log.Write(LogLevel.Informational,
                    "AppUpdater: Current application version: {0}, online version: {1}",
                    InstalledVersion.ToString(), RemoteVersion.Version.ToString());
                // Strictly newer only: remote 2.1 against installed 2.0 gives true, equal versions
                // give false.
                return RemoteVersion.Version.CompareTo(InstalledVersion) > 0;
            }
            return false;
        }

        //check if partial download file present
        public bool IsPartialDownloadAvailable()
        {
            if (RemoteVersion == null)
            {
                return false;
            }
            else
            {
                // Public, so it may be called before Start; like IsAlreadyDownLoaded it reads
                // RemoteVersion and so may trigger the database query.
                return File.Exists(TempSetupFileName(RemoteVersion.Version));
            }
        }

        //check if setup file present
        public bool IsAlreadyDownLoaded()
        {
            if (RemoteVersion == null)
            {
                return false;
            }
            else
            {
                return File.Exists(BaseFileName(RemoteVersion.Version) + SETUPPOSTFIX);
            }
        }

        private void Download()
        {
            // Exists also creates DownloadLocation when needed, since the partial file path points
            // into it.
            if (Exists(DownloadLocation))
            {
                if (RemoteVersion == null)
                {
                    _log.Write(LogLevel.Warning, "AppUpdater: No remote update available, cancelled download.");
                    return;
                }

                // A setup already copied for this version skips the transfer and reports
                // completion at once.
                if (!File.Exists(SetupFileName(RemoteVersion.Version)))
                {
                    _remoteVersionDownload = new DownloadFile();
                    _remoteVersionDownload.DownloadCompleted +=
                        new EventHandler<DownloadFileCompletedEventArgs>(RemoteVersionDownloadDone);
                    _remoteVersionDownload.DownloadProgressChanged +=
                        new EventHandler<DownloadFileProgressChangedEventArgs>(RemoteVersionDownloadProgressChanged);
                    _remoteVersionDownload.Url = RemoteVersion.Url.ToString();
                    // The transfer always targets the partial file; only RemoteVersionDownloadDone
                    // turns it into the setup name after the hash check.
                    _remoteVersionDownload.FilePath = TempSetupFileName(RemoteVersion.Version);
                    // An existing partial file selects ResumeAsync, otherwise DownloadAsync.
                    // IsDownloading is set before either call so that Dispose during the transfer
                    // cancels it.
                    if (File.Exists(_remoteVersionDownload.FilePath))
                    {
                        _log.Write(LogLevel.Informational, "AppUpdater: resuming download.");
                        IsDownloading = true;
                        _remoteVersionDownload.ResumeAsync();
                    }
                    else
                    {
                        IsDownloading = true;
                        _remoteVersionDownload.DownloadAsync();
                        _log.Write(LogLevel.Informational, "AppUpdater: starting download.");
                    }
                }
                else
                {
                    _log.Write(LogLevel.Informational, "AppUpdater: Files already found in .");
                    OnDownloadComplete();
                }
            }
        }

        private bool FileHashOk(string hash, string fileToCheck)
        {
            var fileHash = GetFileHash(fileToCheck);
            // Compares case-insensitively, since GetFileHash yields lowercase hex and the record's
            // hash may use either case.
            return hash.ToLower().Equals(fileHash.ToLower());
        }

        /// <summary>
        /// Returns the SHA-1 digest as 40 lowercase hex characters, two per byte through the x2
        /// format; a missing file gives an empty string instead of an exception.
        /// </summary>
        private string GetFileHash(string file)
        {
            if (!File.Exists(file))
            {
                return string.Empty;
            }
            var sb = new StringBuilder();
            using (var alg = SHA1.Create())
                using (var stream = File.OpenRead(file))
                    foreach (var c in alg.ComputeHash(stream))
                        sb.Append(c.ToString("x2").ToLower());

            return sb.ToString();
        }

        private void RemoteVersionDownloadProgressChanged(object sender, DownloadFileProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Four outcomes: an error deletes the partial file and raises DownloadFailed; a cancel
        /// keeps the partial file so a later Download resumes it; a matching hash copies the file
        /// to the setup name, deletes the partial file and raises DownloadComplete; a wrong hash
        /// deletes the partial file and raises DownloadFailed. IsDownloading is cleared after every
        /// branch.
        /// </summary>
        private void RemoteVersionDownloadDone(object sender, DownloadFileCompletedEventArgs e)
        {
            if (e.ErrorMessage != null)
            {
                _log.Write(LogLevel.Error, e.ErrorMessage,
                    "AppUpdater: Error downloading {0}, deleted temporary file", RemoteVersion.Url);
                DeleteTempFile(TempSetupFileName(_remoteVersion.Version));
                OnDownloadFailed();
            }
            else if (e.Cancelled)
            {
                _log.Write(LogLevel.Informational,
                    "AppUpdater: Cancelled downloading {0}, temporary file remains", RemoteVersion.Url);
            }
            else if (FileHashOk(RemoteVersion.Hash, TempSetupFileName(RemoteVersion.Version)))
            {
                _log.Write(LogLevel.Informational,
                    "AppUpdater: Finished downloading {0}, renaming temp file to {1}", RemoteVersion.Url, SetupFileName(_remoteVersion.Version));
                try
                {

                    try
                    {
                        // Copy then delete rather than a move. File.Copy without overwrite throws
                        // when the setup file already exists; that is logged, both files stay and
                        // no event is raised.
                        File.Copy(TempSetupFileName(_remoteVersion.Version),
                            SetupFileName(_remoteVersion.Version));
                        File.Delete(TempSetupFileName(_remoteVersion.Version));
                        OnDownloadComplete();
                    }
                    catch (Exception ex)
                    {
                        _log.Write(
                            LogLevel.Error, ex, "AppUpdater: Error renaming temporary download file to setup executable");
                    }


                }
                catch (Exception ex)
                {
                    _log.Write(
                        LogLevel.Error, ex, "AppUpdater: Error renaming downloaded file to .exe, try next time");

                }
            }
            else
            {
                _log.Write(LogLevel.Informational,
                    "AppUpdater: Finished downloading {0}, hash not okay, deleting download", RemoteVersion.Url);
                DeleteTempFile(TempSetupFileName(_remoteVersion.Version));
                OnDownloadFailed();
            }
            IsDownloading = false;
        }

        private void DeleteTempFile(string filename)
        {
            try
            { File.Delete(TempSetupFileName(_remoteVersion.Version)); }
            catch (Exception ex)
            {
                _log.Write(
                    LogLevel.Error, ex, "AppUpdater: Error deleting temporary download file ");
            }
        }

        /// <summary>
        /// Lazy: the first read runs DownloadRemoteVersionInfo, a database round trip that also
        /// rewrites the meta file. Later reads return the cached value, including null, unless the
        /// query itself threw.
        /// </summary>
        public AppUpdateInfo RemoteVersion
        {
            get
            {
                if (!_remoteVersionChecked)
                {
                    _remoteVersion = DownloadRemoteVersionInfo();
                }
                return _remoteVersion;
            }
            private set { _remoteVersion = value; }
        }

        /// <summary>
        /// Normally returns the value read in the constructor, because ReadLocalVersionInfo marks
        /// itself done before reading.
        /// </summary>
        public AppUpdateInfo LocalVersion
        {
            get
            {
                if (!_localVersionChecked)
                {
                    _localVersion = ReadLocalVersionInfo();
                }
                return _localVersion;
            }
            private set { _localVersion = value; }
        }

        private string TempSetupFileName(Version version, string downloadLocation, string applicationName)
        {
            return BaseFileName(version, downloadLocation, applicationName) + PARTIALPOSTFIX;
        }

        /// <summary>
        /// The instance overloads fill in DownloadLocation and ApplicationName for the static
        /// forms.
        /// </summary>
        private string TempSetupFileName(Version version)
        {
            return TempSetupFileName(version, DownloadLocation, ApplicationName);
        }

        private static string TempMetaFileName(Version version, string downloadLocation, string applicationName)
        {
            return BaseFileName(version, downloadLocation, applicationName) + METAPOSTFIX;
        }

        private string TempMetaFileName(Version version)
        {
            return TempMetaFileName(version, DownloadLocation, ApplicationName);
        }

        private static string SetupFileName(Version version, string downloadLocation, string applicationName)
        {
            return BaseFileName(version, downloadLocation, applicationName) + SETUPPOSTFIX;
        }

        private string SetupFileName(Version version)
        {
            return SetupFileName(version, DownloadLocation, ApplicationName);
        }

        /// <summary>
        /// Every file name derives from this: Path.Combine(DownloadLocation, "App_2.1.0") plus a
        /// suffix. Version.ToString prints as many parts as the version has, so 2.1 and 2.1.0 give
        /// different names.
        /// </summary>
        private static string BaseFileName(Version version, string downloadLocation, string applicationName)
        {
            return Path.Combine(downloadLocation, string.Format("{0}_{1}", applicationName, version.ToString()));
        }

        private string BaseFileName(Version version)
        {
            return BaseFileName(version, DownloadLocation, ApplicationName);
        }

        private AppUpdateInfo DownloadRemoteVersionInfo()
        {
            AppUpdateInfo versionInfo = null;
            try
            {
                // Asks for this application's documentation records of the update software type;
                // the record's content is the update description parsed by AppUpdateInfo.
                var remoteVersion = _database.DbRemote.GetDocumentations(ApplicationName, "1.0", APPUPDATE_SOFTWARETYPE, true);
                _remoteVersionChecked = true;
                if (remoteVersion == null || remoteVersion.Count() == 0)
                {
                    _log.Write(LogLevel.Informational, "AppUpdater: no documentation file returned");
                    versionInfo = null;
                }
                else
                {
                    // More than one record is treated as an error; the exception is caught below,
                    // logged and the result cached as null.
                    if (remoteVersion.Count() > 1)
                    {
                        throw new Exception("App Update software type (softwaretype 2000) has more than one documentation file in remote db");
                    }
                    else
                    {
                        //document has meta-information about the update
                        var result = new AppUpdateInfo(remoteVersion.First());
                        // Each successful lookup replaces the meta file, so the next start's
                        // LocalVersion reflects the latest remote record.
                        SaveMeta(result);
                        versionInfo = result;
                    }
                }
            }
            catch (Exception e)
            {
                _log.Write(LogLevel.Error, e, "AppUpdater: error retrieving software update availability");
                versionInfo = null;
            }
            return versionInfo;
        }

        private AppUpdateInfo ReadLocalVersionInfo()
        {
            try
            {
                _localVersionChecked = true;
                // Ordered by full path as text and the last one taken; SaveMeta normally leaves a
                // single meta file, so the order matters only when several exist.
                var metas = from f in Directory.EnumerateFiles(DownloadLocation, "*" + METAPOSTFIX) orderby f select f;
                if (metas.Count() > 0)
                {
                    return new AppUpdateInfo(File.ReadAllBytes(metas.Last()));
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {

                _log.Write(LogLevel.Error, e, "AppUpdater: Error reading local meta data file");
                return null;
            }
        }

        private void SaveMeta(AppUpdateInfo version)
        {
            try
            {
                // Removes every existing meta file first so only the new one remains for
                // ReadLocalVersionInfo; append false makes the writer replace a file of the same
                // name.
                foreach (var f in Directory.EnumerateFiles(DownloadLocation, "*" + METAPOSTFIX))
                {
                    File.Delete(f);
                }
                using (var sw = new StreamWriter(TempMetaFileName(version.Version), false))
                {
                    // Calls AppUpdateInfo.ToString, which writes the Link, Version and Hash lines
                    // the parsing constructor reads back. It is declared without override, so this
                    // call reaches it only because version is typed as AppUpdateInfo.
                    sw.Write(version.ToString());
                }
            }
            catch (Exception e)
            {
                _log.Write(LogLevel.Error, e, "AppUpdater: Error saving meta data file");
            }
        }

        /// <summary>
        /// disposing state
        /// </summary>
        public void Dispose()
        {
            // _remoteVersionDownload is assigned in Download before IsDownloading becomes true, so
            // the flag guards the cancel.
            if (IsDownloading)
            {
                _remoteVersionDownload.Cancel();
            }
        }
    }


    /// <summary>
    /// Class to parse app update file contents to information structure
    /// </summary>
    public class AppUpdateInfo
    {
        /// <summary>
        /// Remote update location
        /// </summary>
        public Uri Url { get; private set; }
        public Version Version { get; private set; }
        /// <summary>
        /// Hex SHA-1 digest that FileHashOk compares with the downloaded partial file.
        /// </summary>
        public string Hash { get; private set; }

        /// <summary>
        /// Parses the raw bytes of the documentation record returned by the remote database.
        /// </summary>
        public AppUpdateInfo(DocumentInfo info)
            : this(info.Document)
        {

        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fileContents">parses the update content files</param>
        public AppUpdateInfo(byte[] fileContents)
        {
            // Lines are read in fixed order, link, version, hash; the key before '=' is ignored
            // and only position matters. Any failure, such as a missing line or a malformed URI or
            // version, is logged and leaves the properties not yet set null, so callers get a
            // partly filled object rather than an exception.
            try
            {
                using (var ms = new MemoryStream(fileContents))
                {
                    using (var sr = new StreamReader(ms))
                    {
                        Url = new Uri(GetDataFromLine(sr.ReadLine()));
                        // Worked example: Version=V2.1.0 lowercases to version=v2.1.0, removing
                        // every v gives ersion=2.1.0, and the text after '=' is 2.1.0.
                        Version = new Version(GetDataFromLine(sr.ReadLine().ToLower().Replace("v", "")));
                        Hash = GetDataFromLine(sr.ReadLine());

                    }
                }
            }
            catch (Exception e)
            {

                Log.Instance.Write(LogLevel.Error, e, "AutoUpdater: cannot parse downloaded list file");
            }
        }

        /// <summary>
        /// Splits at the first '=' only, so later '=' characters stay in the value; a line without
        /// '=' yields an empty string, which the Uri and Version constructors reject, landing in
        /// the catch above.
        /// </summary>
        private string GetDataFromLine(string line)
        {
            if (line.Contains("="))
            {
                return line.Substring(line.IndexOf('=') + 1);
            }
            return string.Empty;
        }

        private byte[] StringToByteArray(String hex)
        {
            return Enumerable.Range(0, hex.Length)
                             .Where(x => x % 2 == 0)
                             .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                             .ToArray();
        }

        /// <summary>
        /// Produces the three-line format the byte-array constructor parses, with a V before the
        /// version. It hides object.ToString rather than overriding it, so it runs only when called
        /// through an AppUpdateInfo-typed reference.
        /// </summary>
        public string ToString()
        {
            var content = new StringBuilder();
            content.AppendLine(string.Format("Link={0}", Url));
            content.AppendLine(string.Format("Version=V{0}", Version.ToString()));
            content.AppendLine(string.Format("Hash={0}", Hash));
            return content.ToString();
        }


    }


}
