using System.IO;
using System.Text.RegularExpressions;

namespace FensaLio.Common
{
    public static class Util
    {
        private static readonly Regex FileVersion = new Regex(@"^(?<name>.+?)[-_ ].*?[vV]?(?<version>\d+(\.\d+)+)", RegexOptions.CultureInvariant);

        /// <summary>
        /// Takes the software name and the version out of a file name, such as r20029 and 1.03 out of
        /// "r20029-ktag-v1.03-en.txt" or Foo and 1.2 out of "Foo 1.2.mhx". False when the name holds no version.
        /// </summary>
        public static bool ExtractFileVersion(string file, out IMVersion version, out string softwareName)
        {
            version = null;
            softwareName = null;

            var m = FileVersion.Match(Path.GetFileNameWithoutExtension(file ?? string.Empty));
            if (!m.Success)
                return false;

            softwareName = m.Groups["name"].Value;
            version = IMVersion.Parse(m.Groups["version"].Value);
            return version != null;
        }

        /// <summary>
        /// 1 when the source version is higher than the destination version, -1 when lower, 0 when equal.
        /// </summary>
        public static int CompareVersionNumbers(int srcMajor, int srcMinor, int dstMajor, int dstMinor)
        {
            return IMVersion.CompareVersions(new IMVersion(srcMajor, srcMinor), new IMVersion(dstMajor, dstMinor), 2);
        }
    }
}
