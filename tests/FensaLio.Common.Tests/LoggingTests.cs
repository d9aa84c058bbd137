using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using FensaLio.Common.Logging;
using FensaLio.Logging;
using Xunit;

namespace FensaLio.Common.Tests
{
    public class LoggingTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "fl-log-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(_dir)) Directory.Delete(_dir, true);
        }

        [Fact]
        public void EntriesReachTheFileAndTheConsole()
        {
            var log = new Log();
            var file = Path.Combine(_dir, "app_%D.log");
            var console = new StringWriter();
            var old = Console.Out;
            Console.SetOut(console);
            try
            {
                using (new LogWriter(log, file))
                using (new LogConsole(log))
                {
                    log.Write(LogLevel.Warning, "disk {0} almost full", "C");
                }
            }
            finally
            {
                Console.SetOut(old);
            }

            var written = File.ReadAllText(file.Replace("%D", DateTime.Now.ToString("yyyyMMdd")), Encoding.Unicode);
            Assert.StartsWith("W ", written);
            Assert.Contains("EntriesReachTheFileAndTheConsole - disk C almost full", written);
            Assert.Contains("disk C almost full", console.ToString());
        }

        [Fact]
        public void EntryIsReadBackAsLogDbSqlServerParsesIt()
        {
            var log = new Log();
            string text = null;
            log.OnAddLogEntry += (s, e) => text = e.Text;
            log.Write(LogLevel.Error, new InvalidOperationException("E1"), "braces {kept} as given");

            var db = new LogDbSqlServer(log, "", true, false);
            var unpack = typeof(LogDbSqlServer).GetMethod("UnpackMessage", BindingFlags.NonPublic | BindingFlags.Instance);
            var fields = (Dictionary<string, string>)unpack.Invoke(db, new object[] { text });
            var values = fields.Values.ToList();

            Assert.Equal("Error", values[0]);
            Assert.True(DateTime.TryParse(values[1], out _));
            Assert.Equal("LoggingTests.EntryIsReadBackAsLogDbSqlServerParsesIt", values[2].Trim());
            Assert.Equal("braces {kept} as given", values[3].Trim());
            Assert.StartsWith("Exception occurred.", values[4]);
            Assert.Contains("E1", values[4]);
        }

        [Fact]
        public void RotationMovesAFullFileAsideAndCleanUpDropsOldFiles()
        {
            Directory.CreateDirectory(_dir);
            var stale = Path.Combine(_dir, "rot.log.old");
            var old = Path.Combine(_dir, "rot(0007).log");
            File.WriteAllText(old, "old");
            File.SetLastWriteTime(old, DateTime.Now.AddDays(-10));
            File.WriteAllText(stale, "kept: does not match");
            File.SetLastWriteTime(stale, DateTime.Now.AddDays(-10));

            var log = new Log();
            using (new LogWriter(log, Path.Combine(_dir, "rot%D.log"), 7, false, true, 0, 0))
            {
                Assert.False(File.Exists(old));
                log.Write(LogLevel.Info, "first");
                log.Write(LogLevel.Info, "second");
            }

            Assert.True(File.Exists(stale));
            var current = Path.Combine(_dir, "rot" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            var text = File.ReadAllText(current, Encoding.Unicode);
            Assert.Contains("second", text);
            var rotated = Directory.GetFiles(_dir, "rot*(0*).log").Single(f => File.ReadAllText(f, Encoding.Unicode).Contains("first"));
            Assert.Contains("Last log file name: " + rotated, text);
            Assert.DoesNotContain("first", text);
        }

        [Fact]
        public void RichTextBoxKeepsEachEntryOnce()
        {
            var log = new Log();
            var box = new System.Windows.Forms.RichTextBox { MaxLength = 200 };
            using (new LogDisplay(log, box))
            {
                for (int i = 0; i < 4; i++)
                    log.Write(LogLevel.Info, "entry " + i);
            }

            Assert.True(box.TextLength <= 200 + 80);
            Assert.Equal(1, CountOf(box.Text, "entry 3"));
            Assert.Equal(0, CountOf(box.Text, "entry 0"));
        }

        private static int CountOf(string text, string part)
        {
            int n = 0;
            for (int i = text.IndexOf(part); i >= 0; i = text.IndexOf(part, i + 1)) n++;
            return n;
        }
    }
}
