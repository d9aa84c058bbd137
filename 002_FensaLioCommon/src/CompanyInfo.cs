namespace FensaLio.Common
{
    /// <summary>
    /// The company the program runs for.
    /// </summary>
    public class CompanyInfo
    {
        /// <summary>
        /// The update server's software type of the company's encrypted simulator packages.
        /// </summary>
        public int SimulatorEncrypedDatabaseId { get; set; }
    }
}
