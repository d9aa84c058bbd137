using System;
using System.IO;
using System.Linq;
using System.Reflection;
using FensaLio.Common.IoC;
using FensaLio.License;
using FensaLio.Security.IsoMatchSimulator;
using Xunit;

[assembly: AssemblyVersion("2.5.0.0")]

namespace FensaLio.Common.Tests
{
    public class CommonTests : IDisposable
    {
        private class Locator : IAssemblyLocator
        {
            public Assembly GetAssembly() => typeof(CommonTests).Assembly;
        }

        private readonly string _dir = Path.Combine(Path.GetTempPath(), "fl-fm-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(_dir)) Directory.Delete(_dir, true);
        }

        [Fact]
        public void FirstUseCopiesTheTemplateAndLaysOutTheFolders()
        {
            string user = Path.Combine(_dir, "user"), common = Path.Combine(_dir, "common"), template = Path.Combine(_dir, "template");
            const string vs = "V2.05";
            foreach (var earlier in new[] { "V1.09", "V2.04" })
            {
                Directory.CreateDirectory(Path.Combine(user, "Application", earlier));
                File.WriteAllText(Path.Combine(user, "Application", earlier, "kept.txt"), earlier);
            }
            var source = Path.Combine(template, "Application", vs);
            Directory.CreateDirectory(Path.Combine(source, "sub"));
            File.WriteAllText(Path.Combine(source, "version.info"), "2");
            File.WriteAllText(Path.Combine(source, "sub", "a.cfg"), "template");

            var fm = new FileManager(user, common, new Locator());
            fm.FirstUse(template);
            Assert.True(fm.EnsureDirectoryStructure());

            string root = Path.Combine(user, "Application", vs);
            Assert.Equal("template", File.ReadAllText(Path.Combine(root, "sub", "a.cfg")));
            Assert.Equal("V2.04", File.ReadAllText(Path.Combine(root, "kept.txt")));
            foreach (var folder in new[] { @"logs\can", @"logs\application", @"resource\notes", Path.Combine("resource", "images", "implements"), Path.Combine("resource", "versions") })
            {
                Assert.True(Directory.Exists(Path.Combine(root, folder)), folder);
            }
            Assert.False(Directory.Exists(Path.Combine(root, @"resource\notes", "images")));

            // a second start finds the same version: nothing is copied again, and existing files stay
            File.WriteAllText(Path.Combine(root, "sub", "a.cfg"), "changed by the user");
            var again = new FileManager(user, common, new Locator());
            again.FirstUse(template);
            Assert.True(again.EnsureDirectoryStructure());
            Assert.Equal("changed by the user", File.ReadAllText(Path.Combine(root, "sub", "a.cfg")));
        }

        [Fact]
        public void EncryptedFileDecryptsToTheOriginal()
        {
            var data = Enumerable.Range(0, 1000).Select(i => (byte)(i * 7)).ToArray();
            var encrypted = EncryptionExtension.EncryptFile(data);

            Assert.Equal(0, encrypted.Length % 16);
            Assert.Equal(data, EncryptionExtension.DecryptFile(encrypted));
            Assert.Null(EncryptionExtension.EncryptFile(new byte[0]));
        }

        [Fact]
        public void EncryptedSoapBodyDecryptsToTheOriginalWithNonAsciiText()
        {
            const string body = "<GetGroups xmlns=\"urn:t\"><name>Zürich Sämaschine</name></GetGroups>";
            var message = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(
                "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + body + "</soap:Body></soap:Envelope>"));
            var extension = new EncryptionExtension();
            Func<string, Stream, MemoryStream> run = (name, stream) => (MemoryStream)typeof(EncryptionExtension)
                .GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(extension, new object[] { stream });

            var document = new System.Xml.XmlDocument();
            document.Load(run("DecryptSoap", run("EncryptSoap", message)));

            Assert.Equal(body, document.DocumentElement.FirstChild.InnerXml.TrimEnd());
        }

        [Fact]
        public void LicenceKeyIsRefusedWithoutTheDecoder()
        {
            Verifier.DecodeLicense(0x12345678, 0x9abcdef0, out DecodedType decoded);

            Assert.Equal(0, decoded.type);
            Assert.Equal(0u, decoded.maclo);
        }

        [Fact]
        public void NewestReleaseNoteIsTheHighestVersion()
        {
            var fm = new FileManager(Path.Combine(_dir, "u"), Path.Combine(_dir, "c"), new Locator());
            fm.EnsureDirectoryStructure();
            var notes = Path.Combine(_dir, "u", "Application", "V2.05", @"resource\notes");
            foreach (var v in new[] { "1.9", "1.10", "1.2" })
                File.WriteAllText(Path.Combine(notes, "r20029-ktag-v" + v + "-en.txt"), v);

            Assert.EndsWith("r20029-ktag-v1.10-en.txt", fm.GetNewestReleaseNote("r20029", "de"));
        }
    }
}
