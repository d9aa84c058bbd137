/*
 * Lays out and fills the folder trees the simulator works from: a common tree and a per-user tree,
 * each under root/application name/version as set by Initialize. LayOutCommonFolder fills the
 * common tree from a template folder. FirstUse then copies the database, simulator.cfg, the
 * virtual machine files, its shared folders and the implement images from the common tree into the
 * user's tree where they are missing. The virtual machine and shared folders sit under the
 * application root and so are shared across versions, while the database, configuration and
 * resource folders sit under each version. After a VM copy, the .vbox file is rewritten to point
 * at the user's shared folder.
 */
using System;
using System.IO;
using FensaLio.Common;
using FensaLio.Common.IsoMatchSimulator;
using FensaLio.Common.Logging;

namespace FensaLio.IsoMatchSimulator
{
    public class SimulatorFileManager : FileManager
    {
        /// <summary>
        /// Product name from the build configuration, read once when the type initializes; it names
        /// the application folder under both roots.
        /// </summary>
        private static string APPLICATION = SimBuildConfiguration.Instance.Product;
        private static string VM_ROOT = @"Vm\1.06";
        private static string VM_VBOXFILE = @"IMT.vbox";
        private const string VM_SHAREDFOLDER = "VmShared";
        private const string VM_SHAREDUSBFOLDER = "Usb";
        private const string VM_SHAREDCAMFOLDER = "Cam";
        private const string APPS_INI_ROOT = "resource\\versions";
        private const string CFG_FILE_ROOT = "";
        private const string DB_FILE_NAME = "simulator.s3db";
        private const string DB_FILE_ROOT = "";
        private const string SIM_CONFIGURATION_FILE_NAME = "simulator.cfg";
        private const string SIM_CONFIGURATION_FILE_ROOT = "";
        private const string IMAGES_CONNECTIONS = "resource\\images\\connections";
        private const string IMAGES_IMPLEMENTS = "resource\\images\\implements";
        private const string IMAGES_ROOT = "resource\\images";
        private const string IMAGES_SOLUTIONS = "resource\\images\\solutions";
        private const string INI_FILE_ROOT = "";
        private const string LICENSE_FILE_NAME = "imsimulator.license";
        private const string LICENSE_FILE_ROOT = "";
        private const string LOGS_APP_ROOT = "logs\\application";
        private const string LOGS_CAN_ROOT = "logs\\can";
        private const string LOGS_ROOT = "logs";
        private const string RELEASENOTES_ROOT = "resource\\notes";
        private const string RESOURCE_ROOT = "resource";
        private const string SAVE_FILE_ROOT = "saved files";
        private const string VERSIONS_ROOT = "resource\\versions";
        private const string DOCUMENTATION_ROOT = "resource\\documentation";
        private const string APPUPDATES_FOLDER = "ApplicationUpdates";

        protected override string Application
        {
            get { return APPLICATION; }
        }
        public string DatabaseFilename
        {
            get {
                string fileName = Path.GetFileName(DB_FILE_NAME);
                // Path.Combine skips the empty DB_FILE_ROOT, so this resolves to
                // VersionRoot\simulator.s3db; the Common and cfg variants below follow the same
                // pattern.
                return Path.Combine(VersionRoot, DB_FILE_ROOT, fileName);
            }
        }

        public string CommonDatabaseFilename
        {
            get {
                string fileName = Path.GetFileName(DB_FILE_NAME);
                return Path.Combine(CommonVersionRoot, DB_FILE_ROOT, fileName);
            }
        }

        public string SimulatorCfgFilePath {
            get {
                string fileName = Path.GetFileName(SIM_CONFIGURATION_FILE_NAME);
                return Path.Combine(VersionRoot, SIM_CONFIGURATION_FILE_ROOT, fileName);
            }
        }

        public string CommonSimulatorCfgFilePath {
            get {
                string fileName = Path.GetFileName(SIM_CONFIGURATION_FILE_NAME);
                return Path.Combine(CommonVersionRoot, SIM_CONFIGURATION_FILE_ROOT, fileName);
            }
        }

        public SimulatorFileManager(string root, string commonRoot) : base(root, commonRoot){
            Initialize(root, commonRoot);
        }

        /// <summary>
        /// Lays out what the installer used to put in the common folder, where it is missing: the
        /// version folder with the database (made from the schema) and simulator.cfg, the virtual
        /// machine's folder with its .vbox, the machine's shared folders and the implement images folder.
        /// </summary>
        public void LayOutCommonFolder(string templateFolder) {
            // The database is built only when its file is absent: every .sql script in the
            // template's sql folder is executed against it in turn, so an existing database file
            // is not touched.
            if (!File.Exists(CommonDatabaseFilename)) {
                using (var db = new PetaPoco.Database("Data Source=" + CommonDatabaseFilename)) {
                    foreach (var script in Directory.GetFiles(Path.Combine(templateFolder, "sql"), "*.sql"))
                        db.Execute(File.ReadAllText(script));
                }
            }

            // Each copy below keeps any file already present, so running this again leaves earlier
            // or edited files intact.
            CopyIfMissing(Path.Combine(templateFolder, SIM_CONFIGURATION_FILE_NAME), CommonSimulatorCfgFilePath);
            CopyIfMissing(Path.Combine(templateFolder, "Vm", VM_VBOXFILE), Path.Combine(CommonAppRoot, VM_ROOT, VM_VBOXFILE));
            string sharedTemplate = Path.Combine(templateFolder, VM_SHAREDFOLDER);
            foreach (var file in Directory.GetFiles(sharedTemplate, "*", SearchOption.AllDirectories))
                CopyIfMissing(file, Path.Combine(CommonAppRoot, VM_SHAREDFOLDER, file.Substring(sharedTemplate.Length + 1)));
            // The Cam folder is created even when the template has none, and the implement images
            // folder is created empty, so FirstUse finds a source folder to copy from.
            Directory.CreateDirectory(Path.Combine(CommonAppRoot, VM_SHAREDFOLDER, VM_SHAREDCAMFOLDER));
            Directory.CreateDirectory(Path.Combine(CommonVersionRoot, IMAGES_IMPLEMENTS));
        }

        private static void CopyIfMissing(string source, string target) {
            if (File.Exists(target))
                return;
            // File.Copy does not create missing folders, so the target's directory is made first;
            // File.Copy without an overwrite flag would also fail on an existing target, which the
            // check above avoids.
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(source, target);
        }

        public override void FirstUse(string RootTemplate) {
            // The base class runs first; every step after it sits in one try block, so the first
            // exception is logged and the remaining steps are skipped.
            base.FirstUse(RootTemplate);
            Log log = Log.Instance;
            try {
                // ensure application data folder exists
                EnsureDirectory(Path.Combine(GetApplicationDataFolder(), LOGS_ROOT, "application"));

                // check the user application directory for the database file
                if (!File.Exists(DatabaseFilename)) {
                    // Database and configuration are copied from the common tree only when the
                    // user has none, so user changes survive later runs; the common copies must
                    // already exist, which LayOutCommonFolder can provide.
                    File.Copy(CommonDatabaseFilename, DatabaseFilename);
                }

                // check the user application directory for the cfg file
                if (!File.Exists(SimulatorCfgFilePath)) {
                    File.Copy(CommonSimulatorCfgFilePath, SimulatorCfgFilePath);
                }

                // check the user application vm directory for any content; copy if none exists
                if (!Directory.Exists(GetVMFolder()) ||
                    !File.Exists(GetVMVBoxFile())) {

                    // Triggered when either the VM folder or its .vbox file is missing. Both the
                    // VM folder and the shared folder are then copied, and the .vbox placeholder
                    // is replaced afterwards so the user's file names the user's shared folder.
                    DirectoryInfo source = new DirectoryInfo(Path.Combine(CommonAppRoot, VM_ROOT));
                    DirectoryInfo target = new DirectoryInfo(GetVMFolder());
                    log.Write(LogLevel.Debug, "Copy from {0} to {1}", source, target);
                    CopyFilesRecursively(source, target);

                    source = new DirectoryInfo(Path.Combine(CommonAppRoot, VM_SHAREDFOLDER));
                    target = new DirectoryInfo(GetVMSharedFolder());
                    log.Write(LogLevel.Debug, "Copy from {0} to {1}", source, target);
                    CopyFilesRecursively(source, target);
                    updateSharedFolderPath();
                }
                // make sure resource folders exist
                EnsureDirectory(Path.Combine(VersionRoot, DOCUMENTATION_ROOT));
                EnsureDirectory(Path.Combine(VersionRoot, RELEASENOTES_ROOT));
                EnsureDirectory(Path.Combine(VersionRoot, VERSIONS_ROOT));

                // if no implement images exist, copy them over as well
                if (Directory.Exists(GetImplementsImagesFolder())) {
                    // Existing implement images end the method here, after the resource folders
                    // above have already been ensured.
                    return;
                }
                DirectoryInfo resourceSource = new DirectoryInfo(Path.Combine(CommonVersionRoot, IMAGES_IMPLEMENTS));
                DirectoryInfo resourceTarget = new DirectoryInfo(GetImplementsImagesFolder());
                log.Write(LogLevel.Debug, "Copy from {0} to {1}", resourceSource, resourceTarget);
                CopyFilesRecursively(resourceSource, resourceTarget);
            }
            catch (Exception e) {
                log.Write(LogLevel.Error, e, "An error occurred preparing the user appdata folder");
            }
        }

        public string GetVMFolder() {
            return Path.Combine(AppRoot, VM_ROOT);
        }

        public string GetVMVBoxFile() {
            return Path.Combine(AppRoot, VM_ROOT, VM_VBOXFILE);
        }

        public string GetVMSharedFolder() {
            return Path.Combine(AppRoot, VM_SHAREDFOLDER);
        }

        /// <summary>
        /// The USB folder is created only on request, while the Cam folder below is always created.
        /// </summary>
        public string GetVMSharedUSBFolder(bool createIfNotExists = false) {
            string usbFolder = Path.Combine(GetVMSharedFolder(), VM_SHAREDUSBFOLDER);
            if (createIfNotExists) {
                EnsureDirectory(usbFolder);
            }
            return usbFolder;
        }

        public string GetVMSharedCamFolder() {
            string camFolder = Path.Combine(GetVMSharedFolder(), VM_SHAREDCAMFOLDER);
            EnsureDirectory(camFolder);
            return camFolder;
        }

        public void RevertTaskdataFiles() {
            Log log = Log.Instance;
            try {
                // Copies the common USB task-data folder onto the user's; failures are logged and
                // not rethrown.
                DirectoryInfo source = new DirectoryInfo(Path.Combine(CommonAppRoot, VM_SHAREDFOLDER, VM_SHAREDUSBFOLDER));
                DirectoryInfo target = new DirectoryInfo(Path.Combine(GetVMSharedFolder(), VM_SHAREDUSBFOLDER));
                log.Write(LogLevel.Debug, "Copy from {0} to {1}", source, target);
                CopyFilesRecursively(source, target);
                log.Write(LogLevel.Debug, "Taskdata Files have been reverted");
            }
            catch (Exception e) {
                log.Write(LogLevel.Error, e, "An error occurred reverting the Taskdata Files");
            }
        }

        public override string GetNewestCanLogFile() {
            return String.Empty;
        }

        /// <summary>
        /// Initialize the paths for common and private roots servicing simulator data
        /// and accessors for paths to the various sub roots
        /// </summary>
        protected override void Initialize(string root, string commonRoot) {
            // initialize the private root for the specific simulator version
            Root = root;
            // Each root is created as soon as it is computed, so the path getters can rely on both
            // version folders existing; GetVersionString supplies the version folder name.
            AppRoot = Path.Combine(Root, APPLICATION);
            EnsureDirectory(AppRoot);
            VersionRoot = Path.Combine(AppRoot, GetVersionString());
            EnsureDirectory(VersionRoot);

            // initialize the common root for the specific simulator version
            CommonRoot = commonRoot;
            CommonAppRoot = Path.Combine(CommonRoot, APPLICATION);
            EnsureDirectory(CommonAppRoot);
            CommonVersionRoot = Path.Combine(CommonAppRoot, GetVersionString());
            EnsureDirectory(CommonVersionRoot);

        }

        public string GetImplementsFolder() {
            // Resolves to VersionRoot\resource\versions, the same path as the versions folder
            // FirstUse ensures.
            return Path.Combine(VersionRoot, VERSIONS_ROOT);
        }

        public string GetImplementsImagesFolder() {
            return Path.Combine(VersionRoot, IMAGES_IMPLEMENTS);
        }

        public string GetReleaseNotesFolder() {
            return Path.Combine(VersionRoot, RELEASENOTES_ROOT);
        }

        public string GetDocumentationFolder()
        {
            return Path.Combine(VersionRoot, DOCUMENTATION_ROOT);
        }

        /// <summary>
        /// The per-user application data folder is the version root itself; ExpandVariables
        /// substitutes the same path.
        /// </summary>
        public string GetApplicationDataFolder() {
            return VersionRoot;
        }

        public string ExpandVariables(string input) {
            // Every occurrence of {userappdata} is replaced with VersionRoot, so
            // "{userappdata}\logs" becomes VersionRoot\logs; text without it comes back unchanged,
            // and a null input throws from Contains.
            if (input.Contains("{userappdata}")) {
                input = input.Replace("{userappdata}",VersionRoot);
            }
            return input;
        }

        private void updateSharedFolderPath() {
            // update VM
            var readStream = new StreamReader(GetVMVBoxFile());
            // Lines are split on CRLF only; each is written back with WriteLine after the
            // placeholder is replaced by the user's shared folder path, so a second run finds no
            // placeholder to replace.
            string[] lines = System.Text.RegularExpressions.Regex.Split(readStream.ReadToEnd(), "\r\n");
            readStream.Close();

            var writer = new StreamWriter(GetVMVBoxFile());
            for (int i = 0; i < lines.Length; i++) {
                if (lines[i].Contains("IMTSHAREDFOLDER")) {
                    lines[i] = lines[i].Replace("IMTSHAREDFOLDER", GetVMSharedFolder());
                }
                writer.WriteLine(lines[i]);
            }
            writer.Close();
        }
    }
}
