using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FensaLio.Common.IsoMatchSimulator;
using FensaLio.IsoMatchSimulator;
using FensaLio.IsoMatchSimulator.Views;
using FensaLio.ServiceDb.Database;
using FensaLio.ServiceDb.IsoMatchSimulator.Database;
using FensaLio.ServiceDb.Webservice;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FensaLio.IsoMatchSimulator.Tests
{
    /// <summary>
    /// The simulator's start on temporary roots: the user's and the common application data folders.
    /// </summary>
    public class SimulatorTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "fl-sim-" + Guid.NewGuid().ToString("N"));

        private string CommonRoot => Path.Combine(_dir, "common");
        private string Product => SimBuildConfiguration.Instance.Product;

        public void Dispose()
        {
            if (Directory.Exists(_dir)) Directory.Delete(_dir, true);
        }

        /// <summary>
        /// The program's controller on the user and common roots "user" and "common" of the folder, with the
        /// template tree the build puts beside the tests; the updater's timer is stopped, so the tests drive its runs.
        /// </summary>
        internal static SimulatorController NewController(string dir)
        {
            var controller = new SimulatorController(Path.Combine(dir, "user"), Path.Combine(dir, "common"), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "template"));
            controller.RemoteUpdater.Stop();
            return controller;
        }

        /// <summary>
        /// The controls of exactly type T in a window or view, depth first in the order they were added.
        /// </summary>
        internal static List<T> ControlsOf<T>(Control parent) where T : Control
        {
            var found = new List<T>();
            foreach (Control child in parent.Controls)
            {
                if (child.GetType() == typeof(T))
                    found.Add((T)child);
                found.AddRange(ControlsOf<T>(child));
            }
            return found;
        }

        /// <summary>
        /// Keeps the thread's window messages going until the condition holds; fails when it does not within the time.
        /// </summary>
        internal static void Until(Func<bool> condition, int seconds = 60)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Application.DoEvents();
        }

        internal static long AddImplement(PetaPoco.Database db, string name, string version, string executable = "run.sh")
        {
            var info = new SdSoftwareInfo { SoftwareName = name, VersionNumber = version, Availability = true, SoftwarePath = "", ImagePath = "" };
            db.Save(info);
            db.Insert(new SdSoftwareProperties { SoftwareInfoId = info.SoftwareInfoId, Executable = executable, Arguments = "-x", PackagePath = "" });
            return info.SoftwareInfoId;
        }

        [Fact]
        public void FirstStartLaysOutTheFoldersAndListsTheStoredImplements()
        {
            using (var first = NewController(_dir))
            {
                var fm = first.SimulatorFileManager;
                Assert.True(File.Exists(fm.DatabaseFilename));
                Assert.True(File.Exists(fm.GetVMVBoxFile()));
                Assert.True(File.Exists(Path.Combine(fm.GetVMSharedUSBFolder(), "TASKDATA", "TASKDATA.XML")));
                Assert.True(Directory.Exists(fm.GetVMSharedCamFolder()));
                Assert.True(File.Exists(Path.Combine(CommonRoot, Product, Path.GetFileName(fm.GetApplicationDataFolder()), "simulator.s3db")));
                Assert.Equal(40, first.GetIntSetting(SettingsEnum.GpsMaxSpeed));
                Assert.Contains("Simulator started", File.ReadAllText(Directory.GetFiles(Path.GetDirectoryName(fm.GetApplicationLogFile("x"))).Single(), System.Text.Encoding.Unicode));
                AddImplement(first.Database, "Seeder", "1.2");
            }

            using (var controller = NewController(_dir))
            using (var form = new MainForm(controller))
            {
                controller.Start();
                var implements = ControlsOf<ListView>(form.SelectDevices.View)[0];
                Assert.Equal(new[] { "Seeder" }, implements.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal("1.2", implements.Items[0].SubItems[2].Text);

                // an implement stored while the program runs appears
                controller.ImplementsHandler.StoreImplementSoftware(new VersionInfo { SoftwareName = "Baler", VersionNumber = "2.0", Image = new byte[] { 1 } }, null);
                Assert.Equal(new[] { "Baler", "Seeder" }, implements.Items.Cast<ListViewItem>().Select(i => i.Text));
            }
        }

        [Fact]
        public void FirstUseCopiesOnlyWhatIsMissingAndRewritesTheSharedFolder()
        {
            using (var controller = NewController(_dir))
            {
                var fm = controller.SimulatorFileManager;
                string vbox = File.ReadAllText(fm.GetVMVBoxFile());
                Assert.DoesNotContain("IMTSHAREDFOLDER", vbox);
                Assert.Contains(fm.GetVMSharedFolder(), vbox);

                File.WriteAllText(fm.SimulatorCfgFilePath, "GpsMaxSpeed = 12");
                File.Delete(fm.DatabaseFilename);
                fm.FirstUse(CommonRoot);

                Assert.Equal("GpsMaxSpeed = 12", File.ReadAllText(fm.SimulatorCfgFilePath));
                Assert.True(File.Exists(fm.DatabaseFilename));
                Assert.Equal(vbox, File.ReadAllText(fm.GetVMVBoxFile()));
            }
        }
    }
}
