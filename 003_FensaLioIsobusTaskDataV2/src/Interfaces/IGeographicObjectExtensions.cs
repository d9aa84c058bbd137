namespace FensaLio.Isobus.TaskData.V2.Interfaces {
    using NetTopologySuite.Geometries;
    using NetTopologySuite.IO;

    /// <summary>
    /// Extension methods for geographic objects
    /// </summary>
    public static class IGeographicObjectExtensions
    {
        /// <summary>
        /// Get the geography of the object as well known text format using WGS84
        /// </summary>
        /// <returns>Well known text representation of the class.</returns>
        public static string AsWGS84WellKnownText(this IGeographicObject obj)
        {
            // Formatted output adds line breaks and indentation. It stays valid WKT and can be
            // read back by FromWGS84WellKnownText.
            WKTWriter writer = new WKTWriter();
            writer.Formatted = true;
            return writer.WriteFormatted(obj.GetWGS84Geography());
        }

        /// <summary>
        /// Reads a geography from the well known text format. Sets the WGS84 geography.
        /// </summary>
        public static void FromWGS84WellKnownText(this IGeographicObject obj, string text)
        {
            // The parsed geometry is passed on as-is. Its coordinates are taken to be WGS84, and
            // invalid text makes the reader throw before anything is set.
            WKTReader reader = new WKTReader();
            obj.SetWGS84Geography(reader.Read(text));
        }
    }
}
