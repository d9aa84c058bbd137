using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FensaLio.Common.IsoMatchSimulator;
using FensaLio.Common.Logging;
using FensaLio.Security.IsoMatchSimulator;
using FensaLio.ServiceDb.IsoMatchSimulator.Database;
using FensaLio.UI.Terminals.Models;
using Xunit;

namespace FensaLio.IsoMatchSimulator.Tests
{
    /// <summary>
    /// Simulations in the terminal's machine, through SimulationHandler and the real VirtualMachineHandler, against
    /// the VirtualBox stand-in (stubs/VirtualBox) with its own state folder.
    /// </summary>
    public class VirtualMachineTests : IDisposable
    {
        internal static readonly string VBoxManage = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/VirtualBox/VBoxManage"));
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "fl-vm-" + Guid.NewGuid().ToString("N"));
        private readonly string _machine;
        private SimulatorController _controller;

        public VirtualMachineTests()
        {
            Environment.SetEnvironmentVariable("VBOX_STANDIN_HOME", Path.Combine(_dir, "vbox"));
            _machine = Path.Combine(_dir, "vbox", "machines", "IMT");
            string settings;
            using (var first = SimulatorTests.NewController(_dir))
                settings = first.SimulatorFileManager.SimulatorCfgFilePath;
            File.WriteAllText(settings,
                "VBoxManage = " + VBoxManage + "\nSerialPortPipe = " + Path.Combine(_dir, "serial") + "\nUsbSerialPlatforms = IMT2\nGuestUser = tellus\nInLinePort = 6561\n");
            _controller = SimulatorTests.NewController(_dir);
        }

        public void Dispose()
        {
            _controller?.Dispose();
            Directory.Delete(_dir, true);
        }

        private void AddImplement(string name, byte[] package, string version = "1.0")
        {
            string path = Path.Combine(_controller.SimulatorFileManager.GetImplementsFolder(), name.ToLower() + "-" + version + ".sim");
            File.WriteAllBytes(path, EncryptionExtension.EncryptFile(package));
            long id = SimulatorTests.AddImplement(_controller.Database, name, version, name.ToLower());
            _controller.Database.Execute("UPDATE SdSoftwareProperties SET PackagePath=@0, PackageArguments='-q' WHERE SoftwareInfoId=@1", path, id);
        }

        private string GuestLog => File.ReadAllText(Path.Combine(_machine, "guestcontrol.log"));

        /// <summary>
        /// Starts the simulation and waits until it started, or the simulation handler logged that its start failed.
        /// </summary>
        private void StartAndWait(SimSoftProperties implement)
        {
            StartAndWait(() => _controller.SimulationHandler.StartSimulation(this, new SimulationEventArgs(implement)));
        }

        private void StartAndWait(Action start)
        {
            var done = new ManualResetEvent(false);
            SimulationStarted started = (s, e) => done.Set();
            AddLogEntry failed = (s, e) => { if (e.Text.Contains("SimulationHandler: received an invalid processID") || e.Text.Contains("is already running")) done.Set(); };
            _controller.SimulationHandler.SimulationStarted += started;
            Log.Instance.OnAddLogEntry += failed;
            // a window of an earlier test may have left this thread a context whose window is gone
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            start();
            // the start ends on the thread that owns a window (a worker's completion), so keep its messages going
            SimulatorTests.Until(() => done.WaitOne(0), 30);
            _controller.SimulationHandler.SimulationStarted -= started;
            Log.Instance.OnAddLogEntry -= failed;
        }

        [Fact]
        public void ImplementsAreInstalledOnTheirFirstStartRunAndStop()
        {
            AddImplement("Seeder", Encoding.ASCII.GetBytes("seeder package"));
            AddImplement("Seeder", Encoding.ASCII.GetBytes("seeder 2 package"), "2.0");
            AddImplement("Baler", Encoding.ASCII.GetBytes("baler package"));
            _controller.Start();
            var machineStarted = new ManualResetEvent(false);
            _controller.MachineStarted += (s, p) => machineStarted.Set();
            var form = new Views.MainForm(_controller);
            form.Show();
            _controller.StartMachine(TerminalPlatform.IMT2);
            Assert.True(machineStarted.WaitOne(30000));
            SimulatorTests.Until(() => form.Terminal != null, 15);
            Assert.Equal(TerminalPlatform.IMT2, form.Terminal.CurrentPlatform);
            Assert.Contains("startup-tellus2", GuestLog);
            Assert.Contains("ln -s /dev/ttyS2 /dev/ttyUSB0", GuestLog);

            // the second version of the seeder starts and stops from its row in the view
            var view = form.SelectDevices.View;
            var buttons = SimulatorTests.ControlsOf<Button>(view);
            SimulatorTests.ControlsOf<ListView>(view)[0].Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == "2.0").Selected = true;
            var seeder = _controller.ImplementsHandler.GetImplementByListName("Seeder 2.0");
            var baler = _controller.ImplementsHandler.GetImplementByName("Baler");
            StartAndWait(() => buttons.Single(b => b.Text == "Start").PerformClick());
            StartAndWait(baler);

            Assert.Equal("seeder 2 package", File.ReadAllText(Path.Combine(_machine, "guest/home/tellus/implements/seeder-2.0.sim")));
            Func<SimSoftProperties, SdSoftwareProperties> row = i => _controller.Database.Single<SdSoftwareProperties>("WHERE [SoftwareInfoId]=@0", i.SoftwareInfoId);
            Assert.True(row(baler).Installed);
            // the started version's row is marked, not the other version's
            var seederRow = row(seeder);
            Assert.True(seederRow.Installed && seederRow.Used);
            Assert.False(row(_controller.ImplementsHandler.GetImplementByListName("Seeder 1.0")).Installed);
            Assert.Equal(new[] { "Baler 1.0", "Seeder 2.0" }, _controller.SimulationHandler.GetActiveSimulations().Select(s => s.ListName).OrderBy(n => n));
            Assert.True(seeder.ProcessId > 0 && baler.ProcessId > 0 && seeder.ProcessId != baler.ProcessId);

            // a second start of a running implement starts no second process
            int processId = seeder.ProcessId;
            StartAndWait(seeder);
            Assert.Equal(processId, seeder.ProcessId);
            Assert.Equal(2, _controller.SimulationHandler.GetActiveSimulations().Count);

            buttons.Single(b => b.Text == "Stop").PerformClick();
            Assert.Equal(new[] { "Baler" }, _controller.SimulationHandler.GetActiveSimulations().Select(s => s.Name));
            Assert.Contains("closeprocess", GuestLog);

            // a second start of an installed implement doesn't install it again
            int installs = GuestLog.Split('\n').Count(l => l.Contains("./'seeder-2.0.sim'"));
            StartAndWait(seeder);
            Assert.Equal(installs, GuestLog.Split('\n').Count(l => l.Contains("./'seeder-2.0.sim'")));

            form.Dispose();
            _controller.Dispose();
            _controller = null;
            Assert.Contains("rm /dev/ttyUSB0", GuestLog);
            Assert.Equal(3, GuestLog.Split('\n').Count(l => l.Contains("\tcloseprocess\t")));
            Assert.False(File.Exists(Path.Combine(_machine, "running.pid")));
        }

        [Fact]
        public void AFailedStartLeavesTheSimulationStoppedAndTheListAsItWas()
        {
            AddImplement("Seeder", Encoding.ASCII.GetBytes("seeder package"));
            _controller.Start();
            var machineStarted = new ManualResetEvent(false);
            _controller.MachineStarted += (s, p) => machineStarted.Set();
            _controller.StartMachine(TerminalPlatform.IMTGo);
            Assert.True(machineStarted.WaitOne(30000));
            File.WriteAllText(Path.Combine(_machine, "guest-fail.txt"), "exec seeder");

            StartAndWait(_controller.ImplementsHandler.GetImplementByName("Seeder"));

            Assert.False(_controller.SimulationHandler.IsSimulationActive("Seeder"));
            Assert.Null(_controller.SimulationHandler.GetActiveSimulations());
            Assert.DoesNotContain("ttyUSB0", GuestLog);
        }
    }
}
