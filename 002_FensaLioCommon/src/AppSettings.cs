using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace FensaLio.Common
{
    /// <summary>
    /// The user's own settings: keys and values kept in "FensaLio\appsettings.xml" under the user's
    /// application data folder. Write changes the values in memory; Flush saves them.
    /// </summary>
    public class AppSettings
    {
        private static readonly object _lock = new object();
        private static AppSettings _instance;

        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();
        private readonly string _filename;

        private AppSettings(string filename)
        {
            _filename = filename;
            if (File.Exists(filename))
            {
                try
                {
                    foreach (var e in XDocument.Load(filename).Root.Elements("setting"))
                    {
                        _values[(string)e.Attribute("key")] = (string)e.Attribute("value");
                    }
                }
                catch (Exception)
                {
                    // An unreadable file is started again empty.
                }
            }
        }

        public static AppSettings GetInstance()
        {
            lock (_lock)
            {
                if (_instance == null)
                {
                    string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FensaLio");
                    _instance = new AppSettings(Path.Combine(folder, "appsettings.xml"));
                }

                return _instance;
            }
        }

        public string ReadString(string key, string defaultValue)
        {
            lock (_values)
            {
                string value;
                return _values.TryGetValue(key, out value) ? value : defaultValue;
            }
        }

        public void Write(string key, string value)
        {
            lock (_values)
            {
                _values[key] = value;
            }
        }

        public void Flush()
        {
            lock (_values)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(_filename));
                new XDocument(new XElement("settings",
                    _values.Select(v => new XElement("setting", new XAttribute("key", v.Key), new XAttribute("value", v.Value ?? string.Empty)))))
                    .Save(_filename);
            }
        }
    }
}
