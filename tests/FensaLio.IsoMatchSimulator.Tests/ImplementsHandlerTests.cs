using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FensaLio.Common.IsoMatchSimulator;
using FensaLio.ServiceDb.Webservice;
using Xunit;

namespace FensaLio.IsoMatchSimulator.Tests
{
    public class ImplementsHandlerTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "fl-impl-" + Guid.NewGuid().ToString("N"));
        private readonly SimulatorController _controller;

        public ImplementsHandlerTests()
        {
            _controller = SimulatorTests.NewController(_dir);
        }

        public void Dispose()
        {
            _controller.Dispose();
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void StoreUpdateAndRemoveRaiseTheirEventsAndRemovalDeletesTheFiles()
        {
            var handler = _controller.ImplementsHandler;
            var fm = _controller.SimulatorFileManager;
            var kinds = new List<Kind>();
            int notesRemoved = 0;
            handler.ImplementAdded += (s, e) => kinds.Add(e.Kind);
            handler.ImplementUpdated += (s, e) => kinds.Add(e.Kind);
            handler.ImplementRemoved += (s, e) => kinds.Add(e.Kind);
            handler.ReleaseNotesRemoved += s => notesRemoved++;

            handler.StoreImplementSoftware(new VersionInfo { SoftwareName = "Seeder", VersionNumber = "1.2", ImageName = "seeder.png", Image = new byte[] { 1 } }, null);
            handler.StoreImplementSoftware(new VersionInfo { SoftwareName = "Seeder", VersionNumber = "1.2", ImageName = "seeder.png", Image = new byte[] { 2 } }, null);
            Assert.Equal(new[] { "Seeder 1.2" }, handler.GetImplements());
            Assert.Equal(2, handler.GetImplementByName("Seeder").Picture[0]);
            handler.StoreImplementSoftware(new VersionInfo { SoftwareName = "Baler", VersionNumber = "1.0" }, null);
            Assert.Equal(new[] { "Seeder 1.2" }, handler.GetImplements());

            var implement = handler.GetImplementByName("Seeder");
            implement.PackagePath = Path.Combine(fm.GetImplementsFolder(), "seeder.sim");
            File.WriteAllText(implement.PackagePath, "package");
            File.WriteAllText(Path.Combine(fm.GetImplementsImagesFolder(), "seeder.png"), "image");
            File.WriteAllText(Path.Combine(fm.GetReleaseNotesFolder(), "Seeder-V1.2-en.txt"), "notes");
            File.WriteAllText(Path.Combine(fm.GetReleaseNotesFolder(), "Baler-V1.2-en.txt"), "other notes");

            handler.RemoveImplementSoftware(implement);

            Assert.Equal(new[] { Kind.Added, Kind.Updated, Kind.Removed }, kinds.ToArray());
            Assert.Empty(handler.GetImplements());
            Assert.False(File.Exists(implement.PackagePath));
            Assert.False(File.Exists(Path.Combine(fm.GetImplementsImagesFolder(), "seeder.png")));
            Assert.Equal(new[] { "Baler-V1.2-en.txt" }, Directory.GetFiles(fm.GetReleaseNotesFolder()).Select(Path.GetFileName));
            Assert.Equal(1, notesRemoved);
        }
    }
}
