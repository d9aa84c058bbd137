using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

using FensaLio.Common.IoC;
using FensaLio.Common.Logging;


namespace FensaLio.Common
{
    /// <summary>
    /// Class that is responsible for all file I/O and storage management of Modis Diag application files that are stored
    /// in user and common app folders.
    /// </summary>
    public class FileManager
    {
        #region Private consts
        private const string APPLICATION                = "Application";
        private const string APPS_INI_ROOT              = @"resource\versions";
        private const string APPUPDATES_FOLDER          = @"ApplicationUpdates";
        private const string CFG_FILE_ROOT              = "";
        private const string DB_FILE_NAME       = @"diagnostics.s3db";
        private const string DB_FILE_ROOT       = "";
        private const string IMAGES_CONNECTIONS         = @"resource\images\connections";
        private const string IMAGES_IMPLEMENTS          = @"resource\images\implements";
        private const string IMAGES_ROOT                = @"resource\images";
        private const string IMAGES_SOLUTIONS           = @"resource\images\solutions";
        private const string INI_FILE_ROOT              = "";
        private const string LICENSE_FILE_NAME   =        @"diagnostics.license";
        private const string LICENSE_FILE_ROOT     =      "";
        private const string LOGS_APP_ROOT              = @"logs\application";
        private const string LOGS_CAN_ROOT              = @"logs\can";
        private const string LOGS_ROOT                  = @"logs";
        private const string RELEASENOTES_ROOT          = @"resource\notes";
        private const string RESOURCE_ROOT              = @"resource";
        private const string SAVE_FILE_ROOT             = @"saved files";
        private const string TEAMVIEWER_HOST           =  "TeamViewer.exe";
        private const string TEAMVIEWER_INI             = "TeamViewer.ini";
        private const string TEAMVIEWER_QS             =  "TeamViewerQS_en.exe";
        private const string TEAMVIEWER_ROOT            = "TeamViewer";
        private const string TEAMVIEWER_CFG            =  "remoteservice.cfg";
        private const string VERSIONS_ROOT              = @"resource\versions";
        private readonly Assembly _assembly;
        #endregion

        #region Private attributes
        private bool _newVersion = false;
        #endregion

        #region ctor
        // ReSharper disable once VirtualMemberCallInConstructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="root">Root path to starting point of the roaming portion of the folder tree the product will use</param>
        /// <param name="commonRoot">Root path to starting point of the common portion of the folder tree that the product
        /// will use. This portion of the tree will be shared amogst all users on this machine</param>
        [Obsolete]
        public FileManager(string root, string commonRoot)
            : this(root, commonRoot, new EntryAssemblyLocator())
        {
        }

        protected string AppRoot = string.Empty;
        protected string CommonAppRoot = string.Empty;
        protected string VersionRoot = string.Empty;
        protected string CommonVersionRoot = string.Empty;

        public FileManager(string root, string commonRoot, IAssemblyLocator assemblyLocator)
        {
            // Must be set before Initialize, which builds the version folder names from it.
            _assembly = assemblyLocator.GetAssembly();
            Initialize(root, commonRoot);
        }

        #endregion

        #region Public accesors
        /// <summary>
        /// Get the full path to the root of the program's "can logs storage" folder in the roaming portion of the folder tree
        /// </summary>
        public string CanLogPath
        {
            get
            {
                // A non-empty logfiles_folder setting overrides the default, and it is read on
                // every access. Writing an empty string falls back to logs\can under the version
                // folder.
                var logpath = AppSettings.GetInstance().ReadString("logfiles_folder", null);
                if (string.IsNullOrEmpty(logpath))
                {
                    logpath = Path.Combine(VersionRoot, LOGS_CAN_ROOT);
                }

                return logpath;
            }

            set
            {
                var appSettings = AppSettings.GetInstance();
                appSettings.Write("logfiles_folder", value);
                appSettings.Flush();
            }
        }

        /// <summary>
        /// Get the full path including filename to the program's "database" file in the roaming portion of the folder tree
        /// </summary>
        public string DatabaseFilename
        {
            get
            {
                // GetFileName drops any directory part, so the file always sits in the fixed
                // folder.
                var filename = Path.GetFileName(DB_FILE_NAME);
                return MapExactFilename(Path.Combine(VersionRoot, DB_FILE_ROOT, filename));
            }
        }

        /// <summary>
        /// Get the full path including filename to the program's "database" file in the common portion of the folder tree
        /// </summary>
        protected string CommonDatabaseFilename
        {
            get
            {
                var filename = Path.GetFileName(DB_FILE_NAME);
                return MapExactFilename(Path.Combine(CommonVersionRoot, DB_FILE_ROOT, filename));
            }
        }

        /// <summary>
        /// Get the Root path of the program's roaming files
        /// </summary>
        public string Root { get; protected set; }

        /// <summary>
        /// Get the Root path of the program's (machine) common files
        /// </summary>
        public string CommonRoot { get; protected set; }

        /// <summary>
        /// Get the path that new Modis Diagnostic software versions are expected to be written to.
        /// </summary>
        public string UpdatesPath
        {
            get
            {
                // Same rule as CanLogPath: a non-empty updates_folder setting wins, and an empty
                // one falls back to resource\versions under the version folder.
                var updatesPath = AppSettings.GetInstance().ReadString("updates_folder", null);
                if (string.IsNullOrEmpty(updatesPath))
                {
                    updatesPath = Path.Combine(VersionRoot, VERSIONS_ROOT);
                }

                return updatesPath;
            }
            set
            {
                var appSettings = AppSettings.GetInstance();
                appSettings.Write("updates_folder", value);
                appSettings.Flush();
            }
        }

        /// <summary>
        /// Alias of UpdatesPath, so it also follows the updates_folder setting.
        /// </summary>
        public string VersionsRoot => UpdatesPath;

        #endregion

        #region Protected Accessors
        /// <summary>
        /// Virtual so a subclass can change the template folder name that FirstUse copies from.
        /// </summary>
        protected virtual string Application => APPLICATION;

        protected bool IsNewVersion => _newVersion;
        #endregion

        #region Public core methods
        /// <summary>
        ///     Static function that will ensure that a directory exists.
        /// </summary>
        /// <param name="path">Path to check for existance of</param>
        /// <returns>True if directory existed already, or was successfully created.</returns>
        public static bool EnsureDirectory(string path)
        {
            // Only AccessViolationException becomes false. Other exceptions from Directory, such
            // as IO or permission errors, reach the caller.
            bool status;

            try
            {
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                status = true;
            }
            catch (AccessViolationException)
            {
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Constructs the full, absolute directory structure for program's directory structure (if it doesn't already exist)
        /// </summary>
        /// <returns>Returns true if directory structure was successfully created or existed already. Returns false if
        /// the directory strucutre could not be created</returns>
        public bool EnsureDirectoryStructure()
        {
            // construct the version portion of the folder tree
            string vs = GetVersionString();

            var appRoot = AppRoot;
            // Listed before the folders below are created. The current version folder is usually
            // already in this list, because Initialize creates it, which is why the loop skips
            // VersionRoot. That test is an exact, case-sensitive string match on the full path.
            var previousVersionDirs = Directory.GetDirectories(appRoot, "V*.*", SearchOption.TopDirectoryOnly);

            VersionRoot = Path.Combine(appRoot, vs);
            if (!EnsureDirectory(VersionRoot))
            {
                return false;
            }

            // logfile directory path
            string folder = Path.Combine(VersionRoot, LOGS_ROOT);
            // Each step stops at the first folder that cannot be created, and leaves the folders
            // made before it in place.
            if (!EnsureDirectory(folder))
            {
                return false;
            }

            folder = Path.Combine(VersionRoot, LOGS_CAN_ROOT);
            if (!EnsureDirectory(folder))
            {
                return false;
            }

            folder = Path.Combine(VersionRoot, LOGS_APP_ROOT);
            if (!EnsureDirectory(folder))
            {
                return false;
            }

            folder = Path.Combine(VersionRoot, RESOURCE_ROOT);
            if (!EnsureDirectory(folder))
            {
                return false;
            }

            string releaseNotesFolder = Path.Combine(VersionRoot, RELEASENOTES_ROOT);
            if (!EnsureDirectory(releaseNotesFolder))
            {
                return false;
            }

            // note image directory path
            string imagesFolder = Path.Combine(folder, @"images");
            if (!EnsureDirectory(imagesFolder))
            {
                return false;
            }

            string subfolder = Path.Combine(imagesFolder, @"connections");
            if (!EnsureDirectory(subfolder))
            {
                return false;
            }

            subfolder = Path.Combine(imagesFolder, @"implements");
            if (!EnsureDirectory(subfolder))
            {
                return false;
            }

            subfolder = Path.Combine(imagesFolder, @"solutions");
            if (!EnsureDirectory(subfolder))
            {
                return false;
            }

            subfolder = Path.Combine(folder, @"notes");
            if (!EnsureDirectory(subfolder))
            {
                return false;
            }

            subfolder = Path.Combine(folder, @"versions");
            if (!EnsureDirectory(subfolder))
            {
                return false;
            }

            // Only true after FirstUse found a changed template; otherwise earlier version folders
            // are left alone.
            if (_newVersion)
            {
                // Copy resources from the previous version now...
                if (previousVersionDirs.Length > 0)
                {
                    string previousVersion = null;
                    foreach (var dir in previousVersionDirs)
                    {
                        if (dir == VersionRoot)
                            continue;

                        if (IsSourcePathVersionHigher(dir, previousVersion))
                            previousVersion = dir;
                    }

                    if (!string.IsNullOrEmpty(previousVersion))
                    {
                        var targetdir = Path.Combine(appRoot, vs);

                        // Files already in the new version folder are replaced only when the
                        // earlier copy has a later write time.
                        CopyDirectory(previousVersion, targetdir);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Executes things that need doing the very first time the program's file manager is used on a new
        /// computer (i.e. things that need to be set up).
        /// </summary>
        /// <param name="rootTemplate">A path to the root of the template of folders in folder tree
        /// that will be copied to create the new folder tree.</param>
        public virtual void FirstUse(string rootTemplate)
        {
            // For legacy reasons, the template must be extracted assuming there are
            // folders called "Application/V0.01".
            DirectoryInfo dirInfo = new DirectoryInfo(Path.Combine(rootTemplate, Application, GetVersionString()));

            // FirstUse sets this flag and EnsureDirectoryStructure reads it, so FirstUse must run
            // first for earlier version data to be copied into the new version folder.
            _newVersion = DetermineNewVersion(dirInfo);

            if (IsNewVersion)
            {
                Log.Instance.Write(LogLevel.Info, $"First use, preparing users appdata folder. Source = {dirInfo}, target = {VersionRoot}");

                // Copy errors are logged and swallowed. The new-version flag stays set, so
                // EnsureDirectoryStructure still copies earlier version data afterwards.
                try
                {
                    CopyFilesRecursively(dirInfo, new DirectoryInfo(VersionRoot));
                }
                catch (Exception e)
                {
                    Log.Instance.Write(LogLevel.Error, e, "An error occurred preparing the user appdata folder");
                }
            }
        }

        /// <summary>
        /// Get the full filename of the a specific file located on the application logfile subfolder in the roaming portion
        /// of the folder tree the product will use.
        /// </summary>
        /// <param name="filename">The filename portion of the filename and path portion of the application logfile to get.</param>
        /// <returns>The full filename including path of the specific file located on the application logfile subfolder</returns>
        public string GetApplicationLogFile(string filename)
        {
            // Any folder part of the argument is discarded, as in the getters below. For example,
            // sub\run.log maps to ...\logs\application\run.log.
            string fn = Path.GetFileName(filename);

            return MapExactFilename(Path.Combine(VersionRoot, LOGS_APP_ROOT, fn));
        }

        /// <summary>
        /// Get the Path part of the Filename portion for the full filename including path of all the program's downloaded 
        /// software files.
        /// </summary>
        public string GetApplicationUpdatesFolder()
        {
            // Also under AppRoot, so downloads are shared across versions.
            return Path.Combine(AppRoot, APPUPDATES_FOLDER);
        }

        /// <summary>
        /// Get the full path and filename of an application settings file located in the roaming portion of the folder
        /// tree the product will use.
        /// </summary>
        public string GetAppSettingsFile(string filename)
        {
            string fn = Path.GetFileName(filename);

            return MapExactFilename(Path.Combine(VersionRoot, INI_FILE_ROOT, fn));
        }

        /// <summary>
        /// Get the full path and filename of the apps.ini file located in the roaming portion of the folder tree the product
        /// will use.
        /// </summary>
        /// <param name="filename">The filename portion of the filename and path portion of the apps.ini file to get.</param>
        /// <returns>The full filename including path of the apps.ini file located in the roaming portion of the folder tree
        /// the product will use.</returns>
        public string GetAppsIniFile(string filename)
        {
            string fn = Path.GetFileName(filename);

            return MapExactFilename(Path.Combine(VersionRoot, APPS_INI_ROOT, fn));
        }

        /// <summary>
        /// Get the full filename of the a specific file located on the can logfile subfolder in the roaming portion
        /// of the folder tree the product will use.
        /// </summary>
        /// <param name="filename">The filename portion of the filename and path portion of the can logfile to get.</param>
        /// <returns>The full filename including path of the specific file located on the app logfile subfolder</returns>
        public string GetCanLogFile(string filename)
        {
            string fn = Path.GetFileName(filename);

            return MapExactFilename(Path.Combine(CanLogPath, fn));
        }

        /// <summary>
        /// Get the full filename of the a specific file located on the connection images subfolder in the roaming portion
        /// of the folder tree the product will use.
        /// </summary>
        /// <param name="filename">The filename portion of the filename and path portion of the connection images 
        /// to get.</param>
        /// <returns>The full filename including path of the specific file located on the connection images subfolder</returns>
        public string GetConnectionFile(string filename)
        {
            string fn = Path.GetFileName(filename);

            return MapExactFilename(Path.Combine(VersionRoot, IMAGES_CONNECTIONS, fn));
        }

        /// <summary>
        /// Get the folder that saved files are stored in, creating it if it does not exist.
        /// </summary>
        public string GetFileSaveFolder()
        {
            string folder = Path.Combine(VersionRoot, SAVE_FILE_ROOT);
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            return folder;
        }

        /// <summary>
        /// Get the full filename of the history file located on the log file subfolder in the roaming portion
        /// of the folder tree the product will use.
        /// </summary>
        /// <param name="filename">The filename portion of the filename and path of the history file.</param>
        /// <returns>The full filename including path of the history file.</returns>
        public string GetHistoryFile(string filename)
        {
            string fn = Path.GetFileName(filename);

            return MapExactFilename(Path.Combine(VersionRoot, LOGS_ROOT, fn));
        }

        /// <summary>
        /// Get the full filename of the a specific file located on the implement images subfolder in the roaming portion
        /// of the folder tree the product will use.
        /// </summary>
        /// <param name="filename">The filename portion of the filename and path portion of the implement image to get.</param>
        /// <returns>The full filename including path of the specific file located on the implement images subfolder</returns>
        public string GetImplementFile(string filename)
        {
            string implementImagesFolder = Path.Combine(VersionRoot, IMAGES_IMPLEMENTS);
            string fn = Path.GetFileName(filename);

            return MapExactFilename(Path.Combine(implementImagesFolder, fn));
        }

        /// <summary>
        /// Get the full path and filename of the Product's INI file located in the roaming portion of the folder
        /// tree the product will use.
        /// </summary>
        /// <param name="filename">The filename portion of the filename and path portion of the INI file to get.</param>
        /// <returns>The full filename including path of the app.ini file located in the roaming portion of the folder tree
        /// the product will use.</returns>
        public string GetIniFilename(string filename)
        {
            string fn = Path.GetFileName(filename);

            return MapExactFilename(Path.Combine(VersionRoot, INI_FILE_ROOT, fn));
        }

        /// <summary>
        /// Get the full path and filename of the program's license file.
        /// </summary>
        public string GetLicenseFile()
        {
            string fn = Path.GetFileName(LICENSE_FILE_NAME);

            // The licence lives in the Application folder, not the version folder, so all versions
            // in this user's tree share it.
            return MapExactFilename(Path.Combine(AppRoot, LICENSE_FILE_ROOT, fn));
        }

        /// <summary>
        /// Get the full path and filename of the newest file in the logfile folder
        /// </summary>
        public string GetNewestApplicationLogFile()
        {
            DirectoryInfo di = new DirectoryInfo(Path.Combine(VersionRoot, LOGS_APP_ROOT));

            // Picks the newest file by last write time, and returns an empty string, not null,
            // when there is no .log file. This folder is not passed through MapExactFilename, so
            // GetFiles throws if it is missing.
            FileInfo info = (from f in di.GetFiles("*.log") orderby f.LastWriteTime descending select f).FirstOrDefault();

            return (info != null) ? info.FullName : string.Empty;
        }

        public virtual string GetNewestCanLogFile()
        {
            // A logfiles_folder setting that points to a missing folder makes GetFiles below
            // throw.
            DirectoryInfo di = new DirectoryInfo(CanLogPath);

            FileInfo info = (from f in di.GetFiles("*.log") orderby f.LastWriteTime descending select f).FirstOrDefault();

            return (info != null) ? info.FullName : string.Empty;
        }

        /// <summary>
        /// Gets the full path and filename of the newest version/edition/language release notes for a given 
        /// software module name.
        /// </summary>
        public string GetNewestReleaseNote(string softwareName, string language)
        {
            // Matches name-anything-language.txt. For example, softwareName r20029 and language en
            // match r20029-ktag-v1.03-en.txt.
            string fileidx = $@"{softwareName}-*-{language}.txt";
            string[] releaseNotes = Directory.GetFiles(Path.Combine(VersionRoot, RELEASENOTES_ROOT), fileidx);

            string latestFile = null;
            // A file replaces the best so far only when CompareVersions returns 1 against it, so
            // on equal versions the first file found is kept.
            IMVersion latestVersion = new IMVersion();

            foreach (string file in releaseNotes)
            {
                IMVersion version;

                // Files whose version cannot be extracted are skipped. softwareName is overwritten
                // by the out argument here, and that value is what the English retry below uses.
                if (Util.ExtractFileVersion(file, out version, out softwareName))
                {
                    if (IMVersion.CompareVersions(version, latestVersion, 5) == 1)
                    {
                        latestFile = file;
                        latestVersion = version;
                    }
                }
            }

            if (string.Compare(language, @"en", StringComparison.OrdinalIgnoreCase) == 0)
            {
                return latestFile;
            }
            else
            {
                // A non-English request with no match retries once in English. The English branch
                // returns directly, so the recursion stops there, and an English request may
                // return null.
                if (string.IsNullOrEmpty(latestFile))
                {
                    return GetNewestReleaseNote(softwareName, @"en");
                }
            }

            return latestFile;
        }

        /// <summary>
        /// Gets the full paths and filenames of the newest release notes in the given language, limited to a
        /// number of entries.
        /// </summary>
        public string[] GetNewestReleaseNotes(int releaseNoteDisplayLimit, string language)
        {
            List<string> results = new List<string>();

            string dir = Path.Combine(VersionRoot, RELEASENOTES_ROOT);

            EnsureDirectory(dir);

            DirectoryInfo o = new DirectoryInfo(dir);

            List<FileInfo> resultReleaseNoteFiles = new List<FileInfo>();

            // Do Top Level Search to get a collection of the newest dates for release note files
            List<FileInfo> dateList = (from f in new List<FileInfo>(o.GetFiles("*.txt", SearchOption.TopDirectoryOnly)) orderby f.LastWriteTime.Date descending select f).ToList();

            // Groups are built from English files only, so a note without an English file is never
            // listed.
            foreach (var releaseNoteFileGroup in (from file in dateList where file.Name.ToLower().EndsWith("-en.txt") orderby file.LastWriteTime.Date descending select file).ToList())
            {
                // filename format SW-Type-Version-Language.txt: r20029-ktag-v1.03-en.txt
                string[] fileNameParts = releaseNoteFileGroup.Name.Split('-');
                // Name without the language suffix. For example, r20029-ktag-v1.03-en.txt gives
                // r20029-ktag-v1.03.
                string fileNameNoLanguage = releaseNoteFileGroup.Name.Substring(0, releaseNoteFileGroup.Name.IndexOf(fileNameParts[fileNameParts.Count() - 1]) - 1);

                // Other-language files of the same note, matched on everything before the last
                // dash.
                List<FileInfo> subResult = (from file in dateList where file.Name.Substring(0, file.Name.LastIndexOf('-')) == fileNameNoLanguage && file.Name != releaseNoteFileGroup.Name select file).ToList();

                if (subResult.Count > 0 && !string.IsNullOrEmpty(language))
                {
                    // Release Note File Version has more Translations on the server: Add them to the List
                    foreach (var file in subResult)
                    {
                        var splitFileName = file.Name.Replace(".txt", "").Split('-');

                        // Only siblings whose last dash part equals the requested language,
                        // ignoring case, are added.
                        if (splitFileName[splitFileName.Count() - 1].ToLower() == language.ToLower())
                            resultReleaseNoteFiles.Add(file);
                    }
                }
                else
                {
                    // Release Note File has no Translation. Search for newest version of File in English and add it to finallist.
                    string filename = GetNewestReleaseNote(fileNameParts[0], language);

                    if (!String.IsNullOrEmpty(filename))
                    {
                        // Find Matching File. Check List to not add duplicate SoftwareModules with different timestamps
                        if (File.Exists(filename) && !(from file in resultReleaseNoteFiles.ToList() where file.FullName == filename select file).ToList().Any())
                        {
                            resultReleaseNoteFiles.Add(new FileInfo(filename));
                        }
                    }
                }
            }

            // Sort filteret releaseNotes by Filename (includes alphabetically sorted Softwarenames)
            resultReleaseNoteFiles = (from f in resultReleaseNoteFiles orderby f.Name.ToUpper() select f).ToList();

            // Sort Results by timestamp, use limit and store them in results
            foreach (var result in (from rFile in (from ffile in resultReleaseNoteFiles orderby ffile.LastWriteTime.Date descending select ffile).ToList() select rFile).Take(releaseNoteDisplayLimit))
            {
                results.Add(result.FullName);
            }

            return results.ToArray();
        }

        /// <summary>
        /// Get the full path and filename of the newest software file (version) located in the updates folder.
        /// </summary>
        /// <param name="softwareName">TYpe of software to find</param>
        public string GetNewestSoftwareFile(string softwareName)
        {
            string result = null;

            try
            {
                string updatesPath = UpdatesPath;
                string fileidx = $@"{softwareName}*.mhx";
                string[] softwareFiles = Directory.GetFiles(updatesPath, fileidx, SearchOption.TopDirectoryOnly);

                List<string> filteredSoftwareFiles = new List<string>();

                foreach (string file in softwareFiles)
                {
                    // The DEMO test runs on the full path in upper case, so DEMO anywhere in the
                    // folder path also excludes the file.
                    if (!file.ToUpper().Contains(@"DEMO"))
                        filteredSoftwareFiles.Add(file);
                }

                // From here the result is empty, not null, when no file yields a version. Null is
                // returned only when an exception was logged before this point.
                result = string.Empty;

                IMVersion latestVersion = new IMVersion();

                foreach (string file in filteredSoftwareFiles)
                {
                    IMVersion version;

                    if (Util.ExtractFileVersion(file, out version, out softwareName))
                    {
                        if (IMVersion.CompareVersions(version, latestVersion, 5) == 1)
                        {
                            result = file;
                            latestVersion = version;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.Instance.Write(LogLevel.Error, e, "[FileManager.GetNewestSoftwareFile");
            }

            return result;
        }

        /// <summary>
        /// Get the full path and filename of the release note file for a software version and language, falling back
        /// to the English release note.
        /// </summary>
        public string GetReleaseNoteFile(string softwareName, string versionNumber, string languageCode)
        {
            // Version Number should looks like this: V1.82. Remove V if already there, then add it ALWAYS!
            string sVersionNumber = versionNumber;

            // Prepend a V to the version number if there is no V present yet.
            if (!string.IsNullOrEmpty(sVersionNumber) && !sVersionNumber.ToUpper().StartsWith(@"V"))
            {
                // v1.82 and V1.82 are kept as given, and 1.82 becomes V1.82. An empty version
                // yields name--lang.txt.
                sVersionNumber = $@"V{sVersionNumber}";
            }

            // concatenate the filename from the inputs
            string fn = $@"{softwareName}-{sVersionNumber}-{languageCode}.txt";

            // Map the filename to the local file
            string localReleaseNoteFile = MapExactFilename(Path.Combine(VersionRoot, RELEASENOTES_ROOT, fn));

            // If the local file exists for the "new" language - also it can exist when the software file was copied from MHX - return it.
            if (File.Exists(localReleaseNoteFile))
            {
                return localReleaseNoteFile;
            }

            // If a Translation File does not exist, then reassemble the Filename as English ...
            fn = $@"{softwareName}-{sVersionNumber}-en.txt";

            // fallback: Use English version of Release notes...
            return MapExactFilename(Path.Combine(VersionRoot, RELEASENOTES_ROOT, fn));
        }

        /// <summary>
        /// Comfort function for retrieving release note txt file and checking if it exists.
        /// </summary>
        public string GetReleaseNoteFile(string filenameBase, string languageCode, out bool exists)
        {
            // For example, base r20029-ktag-V1.82 and language de give r20029-ktag-V1.82-de.txt.
            string fn = $@"{filenameBase}-{languageCode}.txt";

            string localReleaseNoteFile = MapExactFilename(Path.Combine(VersionRoot, RELEASENOTES_ROOT, fn));

            exists = File.Exists(localReleaseNoteFile);

            return localReleaseNoteFile;
        }

        /// <summary>
        /// Get the full filename of the a specific file located on the software downloads subfolder in the roaming portion
        /// of the folder tree the product will use.
        /// </summary>
        /// <param name="filename">The filename portion of the filename and path portion of the software downloaded to get.</param>
        /// <returns>The full filename including path of the specific file located on the PC Software Updates subfolder</returns>
        public string GetSoftwareFile(string filename)
        {
            string fn = Path.GetFileName(filename);

            return MapExactFilename(Path.Combine(UpdatesPath, fn));
        }

        /// <summary>
        /// Get the full filename of the a specific file located on the solution images subfolder in the roaming portion
        /// of the folder tree the product will use.
        /// </summary>
        /// <param name="filename">The filename portion of the filename and path portion of the solution image to get.</param>
        /// <returns>The full filename including path of the specific file located on the solution images subfolder</returns>
        public string GetSolutionFile(string filename)
        {
            string fn = Path.GetFileName(filename);

            return MapExactFilename(Path.Combine(VersionRoot, IMAGES_SOLUTIONS, fn));
        }

        public virtual string GetCommonTeamViewerConfigPath()
        {
            // Mapped, so the common version folder is created and the casing on disk is used.
            return MapExactFilename(Path.Combine(CommonVersionRoot, TEAMVIEWER_CFG));
        }

        public virtual string GetTeamViewerConfigPath()
        {
            return MapExactFilename(Path.Combine(VersionRoot, VERSIONS_ROOT, TEAMVIEWER_CFG));
        }

        /// <summary>
        /// The TeamViewer executable and ini paths are only combined, not mapped, so their folders
        /// are not created here and casing is not corrected.
        /// </summary>
        public virtual string GetTeamViewerHostPath()
        {
            return Path.Combine(CommonVersionRoot, TEAMVIEWER_ROOT, TEAMVIEWER_HOST);
        }

        public virtual string GetCommonTeamViewerIniPath()
        {
            return Path.Combine(CommonVersionRoot, TEAMVIEWER_ROOT, TEAMVIEWER_INI);
        }

        public virtual string GetTeamViewerIniPath()
        {
            return Path.Combine(VersionRoot, TEAMVIEWER_INI);
        }

        public virtual string GetTeamViewerQSPath()
        {
            return Path.Combine(CommonVersionRoot, TEAMVIEWER_ROOT, TEAMVIEWER_QS);
        }

        /// <summary>
        /// Get the full filename of the common Diagnostics INI file path.
        /// </summary>
        public string CommonDiagnosticsIniFilePath
        {
            get
            {
                string fn = "Diagnostics.ini";

                return MapExactFilename(Path.Combine(CommonVersionRoot, INI_FILE_ROOT, fn));
            }
        }

        /// <summary>
        /// Get the full filename of the local Diagnostics CFG file path.
        /// </summary>
        public string DiagnosticsCfgFilePath
        {
            get
            {
                string fn = "Diagnostics.cfg";

                return MapExactFilename(Path.Combine(VersionRoot, INI_FILE_ROOT, fn));
            }
        }

        protected string CommonDiagnosticsCfgFilePath
        {
            get
            {
                string fn = "Diagnostics.cfg";

                return MapExactFilename(Path.Combine(CommonVersionRoot, INI_FILE_ROOT, fn));
            }
        }
                #region Core IO Methods
        public int ReadChunk(Stream stream, out byte[] buffer, int bytes)
        {
            int io_bytes = bytes;

            // Requires a seekable stream. Reads at most what is left: Length 100, Position 90 and
            // bytes 32 give a 10-byte buffer. Read may still return fewer bytes than the buffer
            // holds.
            var maxRead = stream.Length - stream.Position;

            if (bytes > maxRead)
            {
                io_bytes = (int)maxRead;
            }

            buffer = new byte[io_bytes];
            return stream.Read(buffer, 0, io_bytes);
        }

        public byte[] ReadFile(string filename)
        {
            // Returns null rather than throwing for a missing file.
            if (!File.Exists(filename))
                return null;

            byte[] result = null;

            using (Stream fsrUpdate = File.Open(filename, FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader reader = new BinaryReader(fsrUpdate))
                {
                    // Reads the whole file into one buffer, and the int cast limits this to
                    // int.MaxValue bytes.
                    result = reader.ReadBytes((int)fsrUpdate.Length);
                }
            }

            return result;
        }

        #endregion

        #endregion

        #region Protected core methods

        protected static void CopyFilesRecursively(DirectoryInfo source, DirectoryInfo target)
        {
            if (!target.Exists)
            {
                target.Create();
            }

            // Subfolders are copied before the files of this level, and existing target files are
            // always overwritten.
            foreach (DirectoryInfo dir in source.GetDirectories())
                CopyFilesRecursively(dir, target.CreateSubdirectory(dir.Name));

            foreach (FileInfo file in source.GetFiles())
            {
                file.CopyTo(Path.Combine(target.FullName, file.Name), true);
                Log.Instance.Write(LogLevel.Info, "Copied {0} to {1}", file.Name, target.FullName);
            }
        }

        protected string GetVersionString()
        {
            // Without an assembly every instance shares the V0.00 folder.
            if (_assembly == null)
            {
                return "V0.00";
            }

            // Minor is padded to two digits, so version 2.5 gives V2.05 and 2.12 gives V2.12. This
            // string names the per-version folder under Application in both trees.
            return $"V{_assembly.GetName().Version.Major}.{_assembly.GetName().Version.Minor:D2}";
        }

        /// <summary>
        /// Called from the constructor, so an override runs before the derived constructor body and
        /// cannot rely on fields set there. Each folder is created here when possible, and a false
        /// result from EnsureDirectory is ignored.
        /// </summary>
        protected virtual void Initialize(string root, string commonRoot)
        {
            // construct the root of the roaming portion of the folder tree
            Root = root;
            // The real tree always uses APPLICATION. The virtual Application property only changes
            // the template path read by FirstUse.
            AppRoot = Path.Combine(Root, APPLICATION);
            EnsureDirectory(AppRoot);

            VersionRoot = Path.Combine(AppRoot, GetVersionString());
            EnsureDirectory(VersionRoot);

            // construct the root of the common portion of the folder tree
            CommonRoot = commonRoot;
            CommonAppRoot = Path.Combine(CommonRoot, APPLICATION);
            EnsureDirectory(CommonAppRoot);

            CommonVersionRoot = Path.Combine(CommonAppRoot, GetVersionString());
            // The common tree mirrors the roaming one: CommonRoot\Application\V{major}.{minor}.
            EnsureDirectory(CommonVersionRoot);
        }

        #endregion

        #region Private methods

        private static void CopyDirectory(string sourcePath, string targetPath)
        {
            //Now Create all of the directories
            foreach (string dirPath in Directory.GetDirectories(sourcePath, @"*", SearchOption.AllDirectories))
                Directory.CreateDirectory(dirPath.Replace(sourcePath, targetPath));

            //Copy all the files & Replaces any files with the same name
            foreach (string newPath in Directory.GetFiles(sourcePath, @"*.*", SearchOption.AllDirectories))
            {
                var replacementPath = newPath.Replace(sourcePath, targetPath);
                bool overwrite = false;

                if (File.Exists(replacementPath))
                {
                    var sourceFile = new FileInfo(newPath);
                    var targetFile = new FileInfo(replacementPath);

                    // An existing target file is overwritten only when the source was written
                    // later; otherwise overwrite stays false.
                    if (sourceFile.LastWriteTime > targetFile.LastWriteTime)
                    {
                        overwrite = true;
                    }
                }

                if (overwrite || !File.Exists(replacementPath))
                    File.Copy(newPath, replacementPath, overwrite);
            }
        }

        /// <summary>
        /// Extracts the version number (Major Minor) from a source path
        /// </summary>
        /// <param name="source">Source path. May be a single path item or a full absolute path</param>
        /// <param name="major">Extracted major version, -1 if not found</param>
        /// <param name="minor">Extracted minor version, -1 if not found</param>
        private static void ExtractPathVersion(string source, out int major, out int minor)
        {
            // Lets remove all the stuff from the left before the final slash (if any)
            string workingSource = source;

            // Only the last path segment is parsed, so a V-number in a parent folder is ignored.
            // For example, C:\V9.9\Application\V2.05 gives major 2 and minor 5.
            int lastSlashIdx = source.LastIndexOfAny(new char[]
                                        { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
            if (lastSlashIdx > -1)
            {
                workingSource = source.Substring(lastSlashIdx + 1);
            }

            // Both stay -1 when the segment does not match, or when a number is too large for int.
            major = -1;
            minor = -1;

            // Expected that the folder will be in the form V{Major}.{Minor}
            // using regex for this determination
            string regex = @"V(\d+)\.(\d+)";

            Match m = Regex.Match(workingSource, regex, RegexOptions.CultureInvariant | RegexOptions.IgnoreCase);
            int i = 0;

            // resulting Group collection has a zero index that is the entire match,
            // with appropriately grouped things following sequentially.
            foreach (Group g in m.Groups)
            {
                switch (i)
                {
                    case 0:
                        break;
                    case 1:
                        {
                            int intermediate;
                            if (int.TryParse(g.Value, out intermediate))
                            {
                                major = intermediate;
                            }
                        }
                        break;
                    case 2:
                        {
                            int intermediate;
                            if (int.TryParse(g.Value, out intermediate))
                            {
                                minor = intermediate;
                            }
                        }
                        break;
                    default:
                        break;
                }

                i++;
            }
        }

        /// <summary>
        /// This function can solve to to windows (in)abilities to determine the exact case of a file (if it exists)
        /// For example Kvasergps.dll was passed although kvasergps.dll exists. Even though if you ask windows explorer
        /// about its existince, windows will respond that the file exists. Trouble is, this behaviour causes issues on embedded
        /// environments like WinCE and Linux which cannot find the file in its directory listings.
        /// </summary>
        /// <param name="path">Path to fix</param>
        /// <returns>Returns Path containig an existing filename (if applicable). Otherwise returns the original filepath.</returns>
        private static string MapExactFilename(string path)
        {
            // Creates the parent folder as a side effect, so every getter that maps a name also
            // creates its folder. A missing file just yields the input path.
            string dir = Path.GetDirectoryName(path);
            EnsureDirectory(dir);

            // OsPath matches the filename given to it including case sensitivity, even if windows has a different impression.
            // Here it is checked against the files in the directory that windows returns.
            string[] files = Directory.GetFiles(dir);
            foreach (string file in files)
            {
                // This is a case-insensitive match, and the returned string carries the casing of
                // the file on disk.
                if (0 == string.Compare(path, file, StringComparison.OrdinalIgnoreCase))
                    return file;
            }

            return path;
        }

        /// <summary>
        /// Decides whether the template must be copied. The two version.info texts are compared as
        /// whole strings, so any difference, even a trailing newline, counts as a new version. A
        /// template without version.info never counts as new, and a target without one always does.
        /// </summary>
        private bool DetermineNewVersion(DirectoryInfo templateVersionRoot)
        {
            string sourceVersionFile = Path.Combine(templateVersionRoot.ToString(), @"version.info");
            string targetVersionFile = Path.Combine(VersionRoot, @"version.info");

            if (!Directory.Exists(VersionRoot))
            {
                // First-use detected, we do not have a dir to copy the files into...
                return true;
            }

            if (!File.Exists(sourceVersionFile))
            {
                // Version file does not exist in the template. No way to tell whether it is newer or not
                return false;
            }

            if (!File.Exists(targetVersionFile))
            {
                // Target does not have a Version file yet. It is new!
                return true;
            }

            // Version Files exist in both locations compare their content...
            using (var sourceReader = new StreamReader(sourceVersionFile))
            {
                using (var targetReader = new StreamReader(targetVersionFile))
                {
                    // Read Target Version...
                    string targetVersion = targetReader.ReadToEnd();

                    // return comparison to Source version
                    return !sourceReader.ReadToEnd().Equals(targetVersion);
                }
            }
        }

        /// <summary>
        /// Performs comparison on the assumption there is a root folder and a major/minor subfolders that match the "V{0}.{1}" format.
        /// </summary>
        private bool IsSourcePathVersionHigher(string sourceDir, string targetDir)
        {
            if (string.IsNullOrEmpty(sourceDir))
                return false;

            // An empty target means nothing has been chosen yet, so the first non-empty source is
            // taken.
            if (string.IsNullOrEmpty(targetDir))
                return true;

            int sourceMajor, sourceMinor;
            int targetMajor, targetMinor;

            ExtractPathVersion(sourceDir, out sourceMajor, out sourceMinor);

            ExtractPathVersion(targetDir, out targetMajor, out targetMinor);

            int comparison = Util.CompareVersionNumbers(sourceMajor, sourceMinor, targetMajor, targetMinor);

            return comparison == 1;
        }

        #endregion
    }
}
