using System;
using System.Linq;

namespace FensaLio.Common
{
    /// <summary>
    /// A version of up to five numbers (such as 1.03 or 2.1.0.5). A new IMVersion has none and is
    /// lower than any other.
    /// </summary>
    public class IMVersion
    {
        private readonly int[] _parts;

        public IMVersion()
        {
            _parts = new int[0];
        }

        public IMVersion(params int[] parts)
        {
            _parts = parts ?? new int[0];
        }

        /// <summary>
        /// Parses "1.03", "v1.03" or "2.1.0.5"; null when the text holds no such version.
        /// </summary>
        public static IMVersion Parse(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;

            var numbers = text.TrimStart('v', 'V').Split('.');
            int value;
            if (numbers.Length == 0 || numbers.Any(n => !int.TryParse(n, out value)))
                return null;

            return new IMVersion(numbers.Select(int.Parse).ToArray());
        }

        /// <summary>
        /// Compares the first depth numbers of a and b: 1 when a is higher, -1 when lower, 0 when equal.
        /// A missing number counts as lower than any number.
        /// </summary>
        public static int CompareVersions(IMVersion a, IMVersion b, int depth)
        {
            for (int i = 0; i < depth; i++)
            {
                int x = i < a._parts.Length ? a._parts[i] : -1;
                int y = i < b._parts.Length ? b._parts[i] : -1;
                if (x != y)
                    return x > y ? 1 : -1;
            }

            return 0;
        }

        public override string ToString()
        {
            return string.Join(".", _parts);
        }
    }
}
