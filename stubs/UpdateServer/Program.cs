// Stand-in for the maker's ServiceDB update web service (which can't be had): a small SOAP 1.1 server on a
// loopback port that answers the operations the ServiceDb jobs call, and serves files by HTTP GET with Range.
// Every answer is computed from the data folder it is given; README.md beside this file gives its layout.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace UpdateServer
{
    public static class Program
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Ns = "http://www.servicehub.example/services";
        private const int AppUpdateSoftwareType = 2000;

        private static string _data;
        private static int _bytesPerSecond;

        /// <summary>
        /// UpdateServer.exe DATA_FOLDER [PORT] [BYTES_PER_SECOND]: a free port when PORT is 0 or left out; file
        /// downloads are paced to BYTES_PER_SECOND when it is given. Prints the server root URL, then serves.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length < 1 || !Directory.Exists(args[0]))
            {
                Console.Error.WriteLine("usage: mono UpdateServer.exe DATA_FOLDER [PORT] [BYTES_PER_SECOND]");
                return 2;
            }
            _data = Path.GetFullPath(args[0]);
            int port = args.Length > 1 ? int.Parse(args[1]) : 0;
            _bytesPerSecond = args.Length > 2 ? int.Parse(args[2]) : 0;
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Console.WriteLine("http://127.0.0.1:{0}/ServiceDB", port);
            Console.Out.Flush();
            while (true)
            {
                var context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private static void Handle(HttpListenerContext context)
        {
            try
            {
                if (context.Request.HttpMethod == "POST")
                {
                    HandleSoap(context);
                }
                else if (context.Request.HttpMethod == "GET" && context.Request.Url.AbsolutePath.StartsWith("/files/"))
                {
                    HandleFile(context);
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try { context.Response.StatusCode = 500; } catch (InvalidOperationException) { }
            }
            finally
            {
                try { context.Response.Close(); } catch (Exception) { }
            }
        }

        #region SOAP

        private static void HandleSoap(HttpListenerContext context)
        {
            XDocument request;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                request = XDocument.Load(reader);
            }
            var operation = request.Root.Element(Soap + "Body").Elements().First();
            var op = operation.Name.LocalName;
            // The one parameter element of a wrapped operation holds the request class's fields.
            var fields = (operation.Elements().FirstOrDefault() ?? new XElement("none")).Elements()
                .ToDictionary(e => e.Name.LocalName, e => e.Value);
            Func<string, string> field = name => fields.ContainsKey(name) ? fields[name] : null;
            Func<string, int> number = name => field(name) == null ? 0 : int.Parse(field(name), CultureInfo.InvariantCulture);
            bool skip = field("skipBinaryFields") == "true";
            var root = string.Format("http://{0}", context.Request.Headers["Host"]);

            object result;
            switch (op)
            {
                case "GetSoftwareNames":
                    result = SoftwareTypes().SelectMany(SoftwareNames).Distinct().OrderBy(n => n, StringComparer.Ordinal).ToArray();
                    break;
                case "GetSoftwareNamesForType":
                    result = SoftwareNames(number("softwareType")).ToArray();
                    break;
                case "GetSoftwareVersions":
                    result = Versions(number("softwareType"), field("softwareName")).ToArray();
                    break;
                case "GetSoftwareAvailability":
                    result = Result("available", SoftwareTypes().Any(t => Versions(t, field("softwareName")).Any()));
                    break;
                case "GetSoftwareVersion":
                    result = Result("versionInfo", VersionInfo(number("softwareType"), field("softwareName"), field("versionNumber"), skip));
                    break;
                case "GetReleaseNote":
                    result = ReleaseNote(field("softwareName"), field("softwareVersion"), field("languageCode"));
                    break;
                case "GetGroups":
                    result = Groups(XmlConvert.ToDateTime(field("lastChangedDate"), XmlDateTimeSerializationMode.Unspecified));
                    break;
                case "GetDocumentationNames":
                    result = Documents(field("softwareName"), field("softwareVersion")).Select(Path.GetFileName).ToArray();
                    break;
                case "GetDocumentation":
                    result = Result("documentInfo", Documents(field("softwareName"), field("versionNumber"))
                        .Where(d => Path.GetFileName(d) == field("documentName")).Select(d => DocumentInfo(d, skip)).FirstOrDefault());
                    break;
                case "GetDocumentations":
                    result = field("softwareType") == AppUpdateSoftwareType.ToString(CultureInfo.InvariantCulture)
                        ? AppUpdateMeta(field("softwareName"), root)
                        : Documents(field("softwareName"), field("versionNumber")).Select(d => DocumentInfo(d, skip)).ToArray();
                    break;
                case "GetLastUpdateDateTime":
                    result = Result("lastUpdateDate", LastUpdate(field("softwareName")));
                    break;
                default:
                    WriteSoap(context, new XElement(Soap + "Fault",
                        new XElement("faultcode", "soap:Client"),
                        new XElement("faultstring", "Operation " + op + " is not served by this stand-in")), 500);
                    return;
            }
            WriteSoap(context, new XElement(Ns + (op + "Response"), ToXml(op + "Result", result)), 200);
        }

        private static void WriteSoap(HttpListenerContext context, XElement body, int status)
        {
            var envelope = new XDocument(new XElement(Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName),
                new XElement(Soap + "Body", body)));
            var bytes = new UTF8Encoding(false).GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Writes a value as the XmlSerializer reads it: fields as child elements, arrays as one element per
        /// item named after the item type, byte[] as base64; null values are left out.
        /// </summary>
        private static XElement ToXml(string name, object value)
        {
            var element = new XElement(Ns + name);
            if (value is string || value is int || value is bool || value is DateTime)
            {
                element.Value = value is DateTime
                    ? XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.Unspecified)
                    : value is bool ? ((bool)value ? "true" : "false") : Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            else if (value is byte[])
            {
                element.Value = Convert.ToBase64String((byte[])value);
            }
            else if (value is string[])
            {
                element.Add(((string[])value).Select(s => ToXml("string", s)));
            }
            else if (value is Typed[])
            {
                element.Add(((Typed[])value).Select(t => ToXml(t.TypeName, t)));
            }
            else if (value is IDictionary<string, object>)
            {
                element.Add(((IDictionary<string, object>)value).Where(kv => kv.Value != null).Select(kv => ToXml(kv.Key, kv.Value)));
            }
            return element;
        }

        /// <summary>
        /// A data class instance (VersionInfo, GroupInfo, DocumentInfo) as field name/value pairs.
        /// </summary>
        private class Typed : Dictionary<string, object>
        {
            public Typed(string typeName)
            {
                TypeName = typeName;
            }

            public string TypeName { get; private set; }
        }

        private static Dictionary<string, object> Result(string name, object value)
        {
            return new Dictionary<string, object> { { name, value } };
        }

        #endregion

        #region Data folder

        private static IEnumerable<int> SoftwareTypes()
        {
            var software = Path.Combine(_data, "software");
            if (!Directory.Exists(software)) return Enumerable.Empty<int>();
            int type = 0;
            return Directory.GetDirectories(software).Select(Path.GetFileName)
                .Where(d => int.TryParse(d, out type)).Select(d => int.Parse(d)).OrderBy(t => t).ToList();
        }

        private static IEnumerable<string> SubFolders(string folder)
        {
            return Directory.Exists(folder)
                ? Directory.GetDirectories(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal)
                : Enumerable.Empty<string>();
        }

        /// <summary>
        /// The name as a single folder name, or null when it would leave its folder.
        /// </summary>
        private static string Safe(string name)
        {
            return string.IsNullOrEmpty(name) || name.IndexOfAny(new[] { '/', '\\' }) >= 0 || name == "." || name == ".." ? null : name;
        }

        /// <summary>
        /// The folder of a software type: software/TYPE.
        /// </summary>
        private static string TypeFolder(int type)
        {
            return Path.Combine(_data, "software", type.ToString(CultureInfo.InvariantCulture));
        }

        private static IEnumerable<string> SoftwareNames(int type)
        {
            return SubFolders(TypeFolder(type));
        }

        private static IEnumerable<string> Versions(int type, string name)
        {
            return Safe(name) == null ? Enumerable.Empty<string>()
                : SubFolders(Path.Combine(TypeFolder(type), name));
        }

        /// <summary>
        /// The folder of a version of a software of any type.
        /// </summary>
        private static string VersionFolder(string name, string version)
        {
            if (Safe(name) == null || Safe(version) == null) return null;
            return SoftwareTypes().Select(t => Path.Combine(TypeFolder(t), name, version))
                .FirstOrDefault(Directory.Exists);
        }

        /// <summary>
        /// The one file in a sub folder of a version folder (software, image, package), or null.
        /// </summary>
        private static string OneFile(string folder, string sub)
        {
            var path = Path.Combine(folder, sub);
            return Directory.Exists(path) ? Directory.GetFiles(path).OrderBy(f => f, StringComparer.Ordinal).FirstOrDefault() : null;
        }

        private static Typed VersionInfo(int type, string name, string version, bool skipBinaries)
        {
            if (Safe(name) == null || Safe(version) == null) return null;
            var folder = Path.Combine(TypeFolder(type), name, version);
            if (!Directory.Exists(folder)) return null;
            var info = new Typed("VersionInfo") { { "SoftwareName", name }, { "VersionNumber", version }, { "GroupNumber", 0 } };
            var text = Path.Combine(folder, "info.txt");
            if (File.Exists(text))
            {
                foreach (var line in File.ReadAllLines(text).Where(l => l.Contains("=")))
                {
                    var key = line.Substring(0, line.IndexOf('=')).Trim();
                    var value = line.Substring(line.IndexOf('=') + 1).Trim();
                    info[key] = key == "GroupNumber" ? (object)int.Parse(value, CultureInfo.InvariantCulture) : value;
                }
            }
            var software = OneFile(folder, "software");
            var image = OneFile(folder, "image");
            var package = OneFile(folder, "package");
            if (image != null) info["ImageName"] = Path.GetFileName(image);
            if (package != null)
            {
                info["PackageName"] = Path.GetFileName(package);
                info["PackageHash"] = Sha1(package).ToUpperInvariant();
            }
            if (!skipBinaries)
            {
                if (software != null) info["Software"] = File.ReadAllBytes(software);
                if (image != null) info["Image"] = File.ReadAllBytes(image);
                if (package != null) info["Package"] = File.ReadAllBytes(package);
            }
            return info;
        }

        /// <summary>
        /// releasenotes/LANGUAGE.txt of the version: the title on its first line, the note below it. The name,
        /// version and language asked for are sent back with it.
        /// </summary>
        private static Dictionary<string, object> ReleaseNote(string name, string version, string language)
        {
            var result = new Dictionary<string, object> { { "softwareName", name }, { "softwareVersion", version }, { "languageCode", language } };
            var folder = VersionFolder(name, version);
            if (folder == null || Safe(language) == null) return result;
            var file = Path.Combine(folder, "releasenotes", language + ".txt");
            if (File.Exists(file))
            {
                var text = File.ReadAllText(file);
                var newline = text.IndexOf('\n');
                result["releaseNoteTitle"] = (newline < 0 ? text : text.Substring(0, newline)).TrimEnd('\r');
                result["releaseNote"] = newline < 0 ? string.Empty : text.Substring(newline + 1);
            }
            return result;
        }

        /// <summary>
        /// groups.txt: one group a line, "number;name;deleted;last changed (yyyy-MM-dd);picture number;relevant".
        /// The groups changed since the given date; one empty group (number 0, no name) when there are none.
        /// </summary>
        private static Typed[] Groups(DateTime since)
        {
            var file = Path.Combine(_data, "groups.txt");
            var groups = (File.Exists(file) ? File.ReadAllLines(file) : new string[0])
                .Select(l => l.Split(';')).Where(p => p.Length == 6)
                .Select(p => new Typed("GroupInfo")
                {
                    { "GroupNumber", int.Parse(p[0], CultureInfo.InvariantCulture) },
                    { "GroupName", p[1] },
                    { "Deleted", int.Parse(p[2], CultureInfo.InvariantCulture) },
                    { "LastChangedDate", DateTime.ParseExact(p[3], "yyyy-MM-dd", CultureInfo.InvariantCulture) },
                    { "PictureNumber", int.Parse(p[4], CultureInfo.InvariantCulture) },
                    { "Relevant", int.Parse(p[5], CultureInfo.InvariantCulture) }
                })
                .Where(g => (DateTime)g["LastChangedDate"] >= since).ToArray();
            return groups.Length > 0 ? groups : new[] { new Typed("GroupInfo") { { "GroupNumber", 0 }, { "GroupName", string.Empty },
                { "Deleted", 0 }, { "LastChangedDate", since }, { "PictureNumber", 0 }, { "Relevant", 0 } } };
        }

        private static IEnumerable<string> Documents(string name, string version)
        {
            var folder = VersionFolder(name, version);
            var documents = folder == null ? null : Path.Combine(folder, "documents");
            return documents != null && Directory.Exists(documents)
                ? Directory.GetFiles(documents).OrderBy(f => f, StringComparer.Ordinal).ToList()
                : new List<string>();
        }

        private static Typed DocumentInfo(string file, bool skipBinaries)
        {
            var info = new Typed("DocumentInfo") { { "Name", Path.GetFileName(file) }, { "LastChanged", File.GetLastWriteTime(file) } };
            if (!skipBinaries) info["Document"] = File.ReadAllBytes(file);
            return info;
        }

        /// <summary>
        /// The application update of software type 2000: one document whose text names the newest setup in
        /// apps/APPLICATION/VERSION/ by its download link, its version and its SHA-1 hash.
        /// </summary>
        private static Typed[] AppUpdateMeta(string application, string root)
        {
            if (Safe(application) == null) return new Typed[0];
            Version parsed;
            var folder = Path.Combine(_data, "apps", application);
            var newest = SubFolders(folder)
                .Where(v => Version.TryParse(v, out parsed) && OneFile(folder, v) != null)
                .OrderBy(v => Version.Parse(v)).LastOrDefault();
            if (newest == null) return new Typed[0];
            var setup = OneFile(folder, newest);
            var link = string.Format("{0}/files/apps/{1}/{2}/{3}", root, Uri.EscapeDataString(application),
                Uri.EscapeDataString(newest), Uri.EscapeDataString(Path.GetFileName(setup)));
            var meta = string.Format("Link={0}\r\nVersion=V{1}\r\nHash={2}\r\n", link, newest, Sha1(setup));
            return new[] { new Typed("DocumentInfo")
            {
                { "Name", application + ".lst" }, { "Document", Encoding.UTF8.GetBytes(meta) }, { "LastChanged", File.GetLastWriteTime(setup) }
            } };
        }

        /// <summary>
        /// The newest write time of a software's files, over all types; DateTime.MinValue for an unknown name.
        /// </summary>
        private static DateTime LastUpdate(string name)
        {
            if (Safe(name) == null) return DateTime.MinValue;
            var times = SoftwareTypes().Select(t => Path.Combine(TypeFolder(t), name))
                .Where(Directory.Exists).SelectMany(d => Directory.GetFiles(d, "*", SearchOption.AllDirectories))
                .Select(File.GetLastWriteTime).ToList();
            return times.Count > 0 ? times.Max() : DateTime.MinValue;
        }

        private static string Sha1(string file)
        {
            using (var sha1 = SHA1.Create())
            using (var stream = File.OpenRead(file))
            {
                return string.Concat(sha1.ComputeHash(stream).Select(b => b.ToString("x2")));
            }
        }

        #endregion

        #region Files

        /// <summary>
        /// GET /files/PATH serves DATA_FOLDER/PATH, from the start of a "Range: bytes=N-" header when there is one.
        /// </summary>
        private static void HandleFile(HttpListenerContext context)
        {
            var relative = Uri.UnescapeDataString(context.Request.Url.AbsolutePath.Substring("/files/".Length));
            var path = Path.GetFullPath(Path.Combine(_data, relative));
            if (!path.StartsWith(_data + Path.DirectorySeparatorChar) || !File.Exists(path))
            {
                context.Response.StatusCode = 404;
                return;
            }
            using (var file = File.OpenRead(path))
            {
                long start = 0;
                long end = file.Length - 1;
                var range = context.Request.Headers["Range"];
                if (range != null && range.StartsWith("bytes="))
                {
                    var bounds = range.Substring(6).Split('-');
                    start = long.Parse(bounds[0], CultureInfo.InvariantCulture);
                    if (bounds.Length > 1 && bounds[1].Length > 0) end = Math.Min(end, long.Parse(bounds[1], CultureInfo.InvariantCulture));
                    if (start > end)
                    {
                        context.Response.StatusCode = 416;
                        context.Response.AddHeader("Content-Range", "bytes */" + file.Length);
                        return;
                    }
                    context.Response.StatusCode = 206;
                    context.Response.AddHeader("Content-Range", string.Format("bytes {0}-{1}/{2}", start, end, file.Length));
                }
                context.Response.ContentType = "application/octet-stream";
                context.Response.AddHeader("Accept-Ranges", "bytes");
                context.Response.ContentLength64 = end - start + 1;
                file.Seek(start, SeekOrigin.Begin);
                var buffer = new byte[_bytesPerSecond > 0 ? Math.Max(1, _bytesPerSecond / 10) : 64 * 1024];
                for (long left = end - start + 1; left > 0;)
                {
                    int read = file.Read(buffer, 0, (int)Math.Min(buffer.Length, left));
                    context.Response.OutputStream.Write(buffer, 0, read);
                    left -= read;
                    if (_bytesPerSecond > 0) Thread.Sleep(100);
                }
            }
        }

        #endregion
    }
}
