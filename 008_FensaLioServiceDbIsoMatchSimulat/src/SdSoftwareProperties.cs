namespace FensaLio.ServiceDb.IsoMatchSimulator.Database
{
    /// <summary>
    /// The key is not auto-incremented, so SoftwareInfoId must be assigned before insert. A
    /// duplicate value will collide with an existing row.
    /// </summary>
    [PetaPoco.TableName("SdSoftwareProperties")]
    [PetaPoco.PrimaryKey("SoftwareInfoId", AutoIncrement = false)]
    public class SdSoftwareProperties
    {
        public long SoftwareInfoId { get; set; }

        public string DisplayName { get; set; }
        public string Executable { get; set; }
        public string Arguments { get; set; }

        /// <summary>
        /// These package fields are separate from Executable and Arguments above.
        /// </summary>
        public string PackagePath { get; set; }
        public string PackageVersion { get; set; }
        public string PackageArguments { get; set; }

        public bool Installed { get; set; }
        public bool Used { get; set; }

        public int UpdateType { get; set; }

        /// <summary>
        /// The values of UpdateType: 0 nothing new since the implement last started, 1 a new implement
        /// or its first download, 2 its package changed to an older or equal version, 3 upgraded.
        /// </summary>
        public static class UpdateTypeEnum
        {
            public const int None = 0;
        }

    }
}
