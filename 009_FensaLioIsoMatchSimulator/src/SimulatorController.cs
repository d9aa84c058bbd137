using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using FensaLio.Common;
using FensaLio.Common.IsoMatchSimulator;
using FensaLio.Common.Logging;
using FensaLio.Logging;
using FensaLio.UI.Terminals.Models;
using FensaLio.ServiceDb;
using FensaLio.ServiceDb.Database;
using FensaLio.ServiceDb.AppUpdater;
using FensaLio.ServiceDb.RemoteAccess;

namespace FensaLio.IsoMatchSimulator
{
    /// <summary>
    /// The simulator's controller: it lays out the user's and the common folders, opens the local
    /// database and creates the handlers the program runs on, in the order they need each other.
    /// </summary>
    public class SimulatorController : ISimulatorController, IDisposable
    {
        private readonly Dictionary<SettingsEnum, string> _settings = new Dictionary<SettingsEnum, string>();
        private LogWriter _logWriter;
        private string _inLineError;

        /// <param name="root">the user's application data folder</param>
        /// <param name="commonRoot">the machine's common application data folder</param>
        /// <param name="templateFolder">the folder tree shipped with the program that the common folder is laid out from</param>
        public SimulatorController(string root, string commonRoot, string templateFolder)
        {
            var fileManager = new SimulatorFileManager(root, commonRoot);
            fileManager.LayOutCommonFolder(templateFolder);
            _logWriter = new LogWriter(Log.Instance, fileManager.GetApplicationLogFile("simulator_%D.log"), throwUnhandledException: false);
            fileManager.FirstUse(commonRoot);
            fileManager.EnsureDirectoryStructure();
            FileManager = fileManager;
            Log.Instance.Write(LogLevel.Info, "Simulator started in {0}", fileManager.GetApplicationDataFolder());

            ReadSettings(fileManager.SimulatorCfgFilePath);

            Database = new PetaPoco.Database("Data Source=" + fileManager.DatabaseFilename);
            var servers = new UpdateServers(Database);
            string updateServer = GetSetting(SettingsEnum.UpdateServer);
            if (updateServer.Length > 0 && servers.AddServer(updateServer))
                servers.Commit();
            ServiceDb = new ServiceDbAccess(Database);
            Company = new CompanyInfo { SimulatorEncrypedDatabaseId = GetIntSetting(SettingsEnum.SimulatorDatabaseId) };
            Culture = CultureInfo.CurrentUICulture;
            IsActivated = true;

            ImplementsHandler = new ImplementsHandler(Database, fileManager, null);
            VirtualMachine = new VirtualMachineHandler(GetSetting(SettingsEnum.VBoxManage), fileManager.GetVMVBoxFile(),
                                                       GetSetting(SettingsEnum.GuestUser), GetSetting(SettingsEnum.GuestPassword));
            SimulationHandler = new SimulationHandler { ImplementsHandler = ImplementsHandler, VirtualMachineHandler = VirtualMachine };
            DocumentationManager.Instance.FileManager = fileManager;
            DocumentationManager.Instance.Database = Database;

            RemoteUpdater = new SimulatorRemoteUpdater(this, ServiceDb);
            RemoteUpdater.ImplementsHandler = ImplementsHandler;
            RemoteUpdater.SimulationHandler = SimulationHandler;
            RemoteUpdater.DocumentationManager = DocumentationManager.Instance;
            RemoteUpdater.DbLocal = Database;

            var program = typeof(SimulatorController).Assembly.GetName();
            FileManager.EnsureDirectory(fileManager.GetApplicationUpdatesFolder());
            AppUpdater = new Updater(program.Name, program.Version, ServiceDb, fileManager.GetApplicationUpdatesFolder());

            Gps = new GPSSimulator(GetIntSetting(SettingsEnum.GpsMaxSpeed), GetIntSetting(SettingsEnum.GpsMinSteeringAngle), GetIntSetting(SettingsEnum.GpsMaxSteeringAngle));
            try
            {
                InLineReceiver = new SocketReceiver(GetIntSetting(SettingsEnum.InLinePort));
            }
            catch (SocketException e)
            {
                _inLineError = string.Format("The InLine port {0} can't be opened: {1}", GetSetting(SettingsEnum.InLinePort), e.Message);
            }
        }

        public event DisplayErrorMessageHandler DisplayErrorMessage;

        public CultureInfo Culture { get; set; }

        public bool IsActivated { get; set; }

        public FileManager FileManager { get; set; }

        public IWin32Window Window { get; set; }

        public CompanyInfo Company { get; set; }

        public SimulatorFileManager SimulatorFileManager
        {
            get { return (SimulatorFileManager)FileManager; }
        }

        public PetaPoco.Database Database { get; private set; }

        public ServiceDbAccess ServiceDb { get; private set; }

        public ImplementsHandler ImplementsHandler { get; private set; }

        public SimulationHandler SimulationHandler { get; private set; }

        public VirtualMachineHandler VirtualMachine { get; private set; }

        /// <summary>
        /// Raised when the terminal's machine runs, with its platform; from a worker thread.
        /// </summary>
        public event EventHandler<TerminalPlatform> MachineStarted;

        /// <summary>
        /// Starts the terminal's machine for the platform, away from the caller's thread, then opens its serial port.
        /// The platforms that the UsbSerialPlatforms setting names get the port as /dev/ttyUSB0 in the guest.
        /// </summary>
        public void StartMachine(TerminalPlatform platform)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                if (!VirtualMachine.StartMachine(platform.StartScript))
                {
                    RaiseDisplayErrorMessage(this, string.Format("The terminal {0} could not be started.", platform.DisplayName));
                    return;
                }

                bool usb = GetSetting(SettingsEnum.UsbSerialPlatforms).Split(',').Any(p => p.Trim() == platform.DisplayName);
                OpenSerialPort(usb ? VirtualMachine : null);
                MachineStarted?.Invoke(this, platform);
            });
        }

        public SimulatorRemoteUpdater RemoteUpdater { get; private set; }

        /// <summary>
        /// The program's own update.
        /// </summary>
        public Updater AppUpdater { get; private set; }

        public GPSSimulator Gps { get; private set; }

        public SocketReceiver InLineReceiver { get; private set; }

        internal NamedPipeSerialPortProvider SerialPort { get; private set; }

        /// <summary>
        /// Opens the machine's serial port (the pipe of the setting) and feeds it the GPS sentences. With the
        /// guest given, the port is also linked in the guest as /dev/ttyUSB0.
        /// </summary>
        internal void OpenSerialPort(IRemoteOperations guest)
        {
            CloseSerialPort();
            string pipe = GetSetting(SettingsEnum.SerialPortPipe);
            if (guest != null)
            {
                var usb = new NamedPipeUSBToSerialPortProvider(pipe, guest);
                SerialPort = usb;
                usb.Open();
            }
            else
            {
                SerialPort = new NamedPipeSerialPortProvider(pipe);
                SerialPort.Open();
            }
            Gps.GPSSimulatorOutput += WriteToSerialPort;
        }

        internal void CloseSerialPort()
        {
            Gps.GPSSimulatorOutput -= WriteToSerialPort;
            var usb = SerialPort as NamedPipeUSBToSerialPortProvider;
            if (usb != null)
                usb.Close();
            else
                SerialPort?.Close();
            SerialPort = null;
        }

        /// <summary>
        /// A sentence ends in a newline already, and the port writes each one as a line.
        /// </summary>
        private void WriteToSerialPort(object sender, string messageType, string sentence)
        {
            SerialPort?.Write(sentence.TrimEnd('\n'));
        }

        /// <summary>
        /// Loads the implements and starts the updates; the main window has subscribed to their events by then.
        /// </summary>
        public void Start()
        {
            ImplementsHandler.Initialize();
            Gps.Start();
            if (InLineReceiver != null)
                InLineReceiver.Start();
            else
                RaiseDisplayErrorMessage(this, _inLineError);
        }

        /// <summary>
        /// Looks for an update server that answers, away from the caller's thread.
        /// </summary>
        public void CheckRemoteConnection()
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                if (ServiceDb.ConnectRemote())
                    AppUpdater.Start(1000);
            });
        }

        /// <summary>
        /// Asks for an update run: the updater's next check (within a minute) runs it, whatever the date of the last run.
        /// </summary>
        public void CheckForUpdates()
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                if (!ServiceDb.RemoteOk && !ServiceDb.ConnectRemote())
                    return;
                ServiceDb.RemoteHandlerLastRun = DateTime.MinValue;
                RemoteUpdater.Stop();
                RemoteUpdater.Start();
            });
        }

        public void RaiseDisplayErrorMessage(object sender, string errorMsg)
        {
            Log.Instance.Write(LogLevel.Error, errorMsg);
            DisplayErrorMessage?.Invoke(sender, errorMsg);
        }

        public string GetSetting(SettingsEnum setting)
        {
            string value;
            return _settings.TryGetValue(setting, out value) ? SimulatorFileManager.ExpandVariables(value) : string.Empty;
        }

        public int GetIntSetting(SettingsEnum setting)
        {
            int value;
            return int.TryParse(GetSetting(setting), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        /// <summary>
        /// Ends the simulations and the updates, and closes the log file.
        /// </summary>
        public void Dispose()
        {
            SimulationHandler.StopAllSimulations();
            RemoteUpdater?.Stop();
            AppUpdater?.Dispose();
            Gps?.Stop();
            CloseSerialPort();
            VirtualMachine.Dispose();
            InLineReceiver?.Stop();
            Log.Instance.Write(LogLevel.Info, "Simulator stopped");
            _logWriter?.Dispose();
            _logWriter = null;
        }

        private void ReadSettings(string filename)
        {
            if (!File.Exists(filename))
                return;

            foreach (var line in File.ReadAllLines(filename))
            {
                int split = line.IndexOf('=');
                SettingsEnum setting;
                if (line.TrimStart().StartsWith("#") || split < 0 || !Enum.TryParse(line.Substring(0, split).Trim(), out setting))
                    continue;
                _settings[setting] = line.Substring(split + 1).Trim();
            }
        }
    }
}
