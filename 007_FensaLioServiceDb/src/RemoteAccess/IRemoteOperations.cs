namespace FensaLio.ServiceDb.RemoteAccess
{
    /// <summary>
    /// Runs a command on the remote (virtual) machine. Returns the command's exit code; a failed call may
    /// throw System.Net.WebException.
    /// </summary>
    public interface IRemoteOperations
    {
        int Execute(string command, string arguments, string user, string password, string workingDirectory, bool wait);
    }
}
