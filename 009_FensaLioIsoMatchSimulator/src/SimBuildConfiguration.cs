namespace FensaLio.IsoMatchSimulator
{
    /// <summary>
    /// What this build of the simulator is called and where it keeps its files.
    /// </summary>
    public class SimBuildConfiguration
    {
        private static readonly SimBuildConfiguration _instance = new SimBuildConfiguration();

        public static SimBuildConfiguration Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// The name of the program's folder under the user's and the common application data.
        /// </summary>
        public string Product { get; set; } = "FensaLio IsoMatch Simulator";

        /// <summary>
        /// The update server's software name that carries the simulator's own documents.
        /// </summary>
        public string DocumentationPlaceholderName { get; set; } = "SimulatorDocumentation";
    }
}
