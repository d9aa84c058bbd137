using System.Globalization;

namespace FensaLio.ResourceManager
{
    /// <summary>
    /// The localized UI strings by key, for the current Culture. The English table is
    /// Strings.resx, embedded as FensaLio.ResourceManager.Strings.resources; other languages come
    /// as satellite assemblies of the same name. A key without a string gives the key itself.
    /// </summary>
    public class ResourceManager
    {
        private static readonly ResourceManager _instance = new ResourceManager();

        private readonly System.Resources.ResourceManager _strings =
            new System.Resources.ResourceManager("FensaLio.ResourceManager.Strings", typeof(ResourceManager).Assembly);

        private ResourceManager()
        {
            Culture = CultureInfo.CurrentUICulture;
        }

        public static ResourceManager Instance
        {
            get { return _instance; }
        }

        public CultureInfo Culture { get; set; }

        public string GetString(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return key ?? string.Empty;
            }

            return _strings.GetString(key, Culture) ?? key;
        }
    }
}
