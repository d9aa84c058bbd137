namespace FensaLio.ServiceDb.RemoteAccess
{
	/// <summary>
	/// Runs commands on a remote machine, such as the terminal's virtual machine.
	/// </summary>
	public interface IRemoteOperations
	{
		/// <summary>
		/// Runs a command on the remote machine.
		/// </summary>
		/// <param name="command">the program to run</param>
		/// <param name="arguments">its arguments, as one command line</param>
		/// <param name="user">the remote user; empty for the default user</param>
		/// <param name="password">that user's password; empty for the default user's</param>
		/// <param name="workingDirectory">the folder to run it in; empty for the user's default</param>
		/// <param name="wait">true to wait for the command to end</param>
		/// <returns>the command's exit code (0 = success); 0 once it started when not waiting</returns>
		int Execute(string command, string arguments, string user, string password, string workingDirectory, bool wait);
	}
}
