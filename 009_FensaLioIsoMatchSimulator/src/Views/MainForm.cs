using System;
using System.Drawing;
using System.Windows.Forms;
using FensaLio.Common;
using FensaLio.UI.Controls;
using FensaLio.UI.Dialogs;
using FensaLio.UI.Terminals;
using FensaLio.UI.Terminals.Models;

namespace FensaLio.IsoMatchSimulator.Views
{
    /// <summary>
    /// The simulator's main window: the header bar, the menu of views on the left, the view in the
    /// middle and the status bar at the bottom.
    /// </summary>
    public class MainForm : Form
    {
        public const int CommandSelectDevices = 1;
        public const int CommandGps = 2;
        public const int CommandInLine = 3;
        public const int CommandUpdates = 4;
        public const int CommandRevertTaskData = 5;

        private readonly SimulatorController _controller;
        private readonly Panel _content = new Panel { Dock = DockStyle.Fill };
        private readonly FensaLio.UI.Controls.Menu _menu = new FensaLio.UI.Controls.Menu { Dock = DockStyle.Left, Width = 200 };

        public MainForm(SimulatorController controller)
        {
            _controller = controller;
            _controller.Window = this;
            Text = SimBuildConfiguration.Instance.Product;
            ClientSize = new Size(1024, 700);
            StartPosition = FormStartPosition.CenterScreen;

            HeaderBar = new HeaderBar { Dock = DockStyle.Top };
            StatusBar = new FensaLio.UI.Controls.StatusBar { Dock = DockStyle.Bottom, StatusMessage = string.Empty, CanStatus = string.Empty, IsobusStatus = string.Empty, HideVpn = true };
            SelectDevices = new SelectDevicesController(controller);
            GpsView = new GpsView(controller.Gps);
            InLineView = new InLineView();
            if (controller.InLineReceiver != null)
                controller.InLineReceiver.ImInLineDataReceived += (s, data) => InLineView.ShowData(data);
            controller.MachineStarted += (s, platform) => this.OnUiThread(() => OpenTerminal(platform));
            UpdatesView = new UpdatesView(controller);
            FollowUpdates();
            HeaderBar.UpdatesButtonClick += (s, e) =>
            {
                ShowView(CommandUpdates);
                UpdatesView.News.OnRemoteConnectionUpdate("Connecting_to_database");
                _controller.CheckForUpdates();
            };

            _menu.Activated = true;
            _menu.UserLevel = (int)UserLevel.ENDUSER;
            var category = _menu.AddCategory("simulator", null, (int)UserLevel.ALLLEVELS);
            category.AddMenuItem("select_devices", CommandSelectDevices, (uint)UserLevel.ALLLEVELS);
            category.AddMenuItem("gps", CommandGps, (uint)UserLevel.ALLLEVELS);
            category.AddMenuItem("inline_lightbar", CommandInLine, (uint)UserLevel.ALLLEVELS);
            category.AddMenuItem("updates_view", CommandUpdates, (uint)UserLevel.ALLLEVELS);
            category.AddMenuItem("revert_taskdata", CommandRevertTaskData, (uint)UserLevel.ALLLEVELS);
            _menu.MenuItemSelected += (s, e) => ShowView(e.MenuItem.Command);

            Controls.Add(_content);
            Controls.Add(_menu);
            Controls.Add(HeaderBar);
            Controls.Add(StatusBar);

            _controller.DisplayErrorMessage += (s, message) => this.OnUiThread(() => new MessageDialog(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error).ShowDialog());
            _menu.SetActiveCategory(category);
            ShowView(CommandSelectDevices);
        }

        public HeaderBar HeaderBar { get; private set; }

        public FensaLio.UI.Controls.StatusBar StatusBar { get; private set; }

        public SelectDevicesController SelectDevices { get; private set; }

        public GpsView GpsView { get; private set; }

        public InLineView InLineView { get; private set; }

        public UpdatesView UpdatesView { get; private set; }

        /// <summary>
        /// The terminal window of the running machine.
        /// </summary>
        public IMTDialog Terminal { get; private set; }

        /// <summary>
        /// Shows the terminal window for the platform, at the zoom that fits the screen and where it was last; its
        /// keypad steers the GPS simulator.
        /// </summary>
        public void OpenTerminal(TerminalPlatform platform)
        {
            Terminal?.Close();
            var terminal = new IMTDialog(platform);
            terminal.RestoreWindowState(AppSettings.GetInstance());
            terminal.KeyPadKeyDown += _controller.Gps.ProcessKeyPress;
            terminal.FormClosing += (s, e) =>
            {
                var settings = AppSettings.GetInstance();
                terminal.SaveWindowState(ref settings, true);
            };
            Terminal = terminal;
            terminal.Show(this);
        }

        /// <summary>
        /// Asks the user whether to download a newer version of the program: true downloads it.
        /// </summary>
        public Func<string, bool> AskUser { get; set; }

        /// <summary>
        /// Hands the updates of implements, release notes and documents, and of the program itself, to the updates view.
        /// </summary>
        private void FollowUpdates()
        {
            var news = UpdatesView.News;
            var updater = _controller.RemoteUpdater;
            updater.RemoteUpdateStarted += s => this.OnUiThread(news.OnRemoteUpdatesStart);
            updater.RemoteUpdateStateChanged += (s, title, message, args) => this.OnUiThread(() => news.HandleRemoteStateChanged(s, title, message, args));
            updater.RemoteUpdateStateNothingToDo += () => this.OnUiThread(news.HandleRemoteStateNothingToDo);
            updater.RemoteUpdateStateCompleted += (success, args) => this.OnUiThread(() => news.OnRemoteUpdatesCompleted(success, args));
            updater.OnNewReleaseNotesDownloaded += s => this.OnUiThread(() => news.HandleOnNewReleaseNotesDownloadedEvent(s));
            _controller.ImplementsHandler.ReleaseNotesRemoved += s => this.OnUiThread(() => news.HandleReleaseNotesRemovedEvent(s));

            AskUser = question => new MessageDialog(question, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question).ShowDialog() == DialogResult.Yes;
            var app = _controller.AppUpdater;
            ServiceDb.AppUpdater.Updater.UpdateAvailableEventHandler offer = (s, e) =>
            {
                bool yes = false;
                Invoke((Action)(() => yes = AskUser(string.Format("Version {0} of the simulator is available. Download it now?", e.Info.Version))));
                e.ProceedWithDownload = yes;
            };
            app.UpdateAvailable += offer;
            app.UpdateResumeAvailable += offer;
            app.LatestSetupAlreadyPresent += (s, e) => ReportApplicationUpdate(e.Info.Version);
            app.DownloadComplete += (s, e) => ReportApplicationUpdate(e.Info.Version);
            app.DownloadFailed += (s, e) => _controller.RaiseDisplayErrorMessage(this, "The simulator's update could not be downloaded.");
        }

        private void ReportApplicationUpdate(Version version)
        {
            string setup = ServiceDb.AppUpdater.Updater.LocalUpdateAvailable(_controller.AppUpdater.ApplicationName, _controller.AppUpdater.InstalledVersion, _controller.AppUpdater.DownloadLocation);
            this.OnUiThread(() => StatusBar.StatusMessage = string.Format("Version {0} of the simulator is ready to be installed: {1}", version, setup));
        }

        /// <summary>
        /// The arrow keys steer the GPS simulator, whichever control has the focus.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Up || keyData == Keys.Down)
            {
                _controller.Gps.ProcessKeyPress(this, new KeyEventArgs(keyData));
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Shows the view of a menu command.
        /// </summary>
        public void ShowView(int command)
        {
            Control view = null;
            switch (command)
            {
                case CommandSelectDevices:
                    view = SelectDevices.View;
                    break;
                case CommandGps:
                    view = GpsView;
                    break;
                case CommandInLine:
                    view = InLineView;
                    break;
                case CommandUpdates:
                    view = UpdatesView;
                    break;
                case CommandRevertTaskData:
                    _controller.SimulatorFileManager.RevertTaskdataFiles();
                    StatusBar.StatusMessage = "The TaskData files of the machine's USB folder are reverted.";
                    return;
            }

            if (view == null || _content.Controls.Contains(view))
                return;
            _content.Controls.Clear();
            _content.Controls.Add(view);
        }
    }
}
