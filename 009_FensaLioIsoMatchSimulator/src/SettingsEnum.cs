namespace FensaLio.IsoMatchSimulator
{
    /// <summary>
    /// The simulator's settings; each is a "name = value" line of simulator.cfg.
    /// </summary>
    public enum SettingsEnum
    {
        GpsMaxSpeed,
        GpsMinSteeringAngle,
        GpsMaxSteeringAngle,
        SerialPortPipe,
        InLinePort,
        VBoxManage,
        GuestUser,
        GuestPassword,
        UsbSerialPlatforms,
        SimulatorDatabaseId,
        UpdateServer
    }
}
