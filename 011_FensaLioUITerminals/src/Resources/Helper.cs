using System.Drawing;

namespace FensaLio.UI.Terminals.Resources
{
    /// <summary>
    /// Reads the images embedded in this assembly as FensaLio.UI.Terminals.Resources.&lt;file&gt;.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// A new image on every call, or null when no image of that name is embedded.
        /// </summary>
        public static Image GetImage(string fileName)
        {
            var stream = typeof(Helper).Assembly.GetManifestResourceStream(typeof(Helper).Namespace + "." + fileName);
            // The stream stays open: an Image reads from it for as long as it lives.
            return stream == null ? null : Image.FromStream(stream);
        }
    }
}
