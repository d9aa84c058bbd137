using System.Drawing;

namespace FensaLio.UI
{
    /// <summary>
    /// What the program built on this library configures for its windows: the application icon
    /// that dialogs such as MessageDialog show; null shows no icon.
    /// </summary>
    public class BuildConfiguration
    {
        private static readonly BuildConfiguration _instance = new BuildConfiguration();

        public static BuildConfiguration Instance
        {
            get { return _instance; }
        }

        public Icon ApplicationIcon { get; set; }
    }
}
