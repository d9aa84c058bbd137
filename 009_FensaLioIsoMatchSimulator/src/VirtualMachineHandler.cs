using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

using FensaLio.Common.IsoMatchSimulator;
using FensaLio.Common.Logging;
using FensaLio.Security.IsoMatchSimulator;
using FensaLio.ServiceDb.RemoteAccess;

namespace FensaLio.IsoMatchSimulator
{
	/// <summary>
	/// Drives the terminal's VirtualBox machine through VirtualBox's command-line tool VBoxManage: registers and
	/// starts the machine, runs commands in the guest, installs, starts and stops the implement simulations, and
	/// powers the machine off.
	/// </summary>
	public class VirtualMachineHandler : IRemoteOperations, IDisposable
	{
		/// <summary>
		/// The guest's shell, which runs every guest command line
		/// </summary>
		private const string GUEST_SHELL = @"/bin/sh";

		private Log mlog = Log.Instance;

		private readonly string mVBoxManagePath;
		private readonly string mVBoxFile;
		private readonly string mGuestUser;
		private readonly string mGuestPassword;
		private readonly string mMachineName;

		private bool mRegistered;

		/// <summary>
		/// Create the handler of the machine described by the .vbox file
		/// </summary>
		/// <param name="vboxManagePath">the path of VBoxManage</param>
		/// <param name="vboxFile">the machine's .vbox file</param>
		/// <param name="guestUser">the user that runs the guest commands</param>
		/// <param name="guestPassword">that user's password</param>
		public VirtualMachineHandler(string vboxManagePath, string vboxFile, string guestUser, string guestPassword)
		{
			mVBoxManagePath = vboxManagePath;
			mVBoxFile = vboxFile;
			mGuestUser = guestUser;
			mGuestPassword = guestPassword;
			mMachineName = ReadMachineName(vboxFile);
		}

		/// <summary>
		/// True while the machine that this handler started runs
		/// </summary>
		public bool IsRunning { get; private set; }

		/// <summary>
		/// Register the machine (once), start it headless and run the platform's start script in the guest
		/// </summary>
		/// <param name="startScript">the platform's start script; empty to run none</param>
		/// <returns>true when the machine runs and the start script succeeded</returns>
		public bool StartMachine(string startScript)
		{
			string output;
			if (!mRegistered)
			{
				if (RunVBoxManage(out output, "list", "vms") != 0)
					return false;

				if (!output.Contains("\"" + mMachineName + "\"") && RunVBoxManage(out output, "registervm", mVBoxFile) != 0)
				{
					mlog.Write(LogLevel.Error, "VirtualMachineHandler: could not register the machine '{0}'", mVBoxFile);
					return false;
				}
				mRegistered = true;
			}

			if (RunVBoxManage(out output, "list", "runningvms") != 0)
				return false;

			if (!output.Contains("\"" + mMachineName + "\""))
			{
				if (RunVBoxManage(out output, "startvm", mMachineName, "--type", "headless") != 0)
				{
					mlog.Write(LogLevel.Error, "VirtualMachineHandler: could not start the machine '{0}'", mMachineName);
					return false;
				}
				mlog.Write(LogLevel.Info, "VirtualMachineHandler: machine '{0}' started", mMachineName);
			}
			IsRunning = true;

			if (string.IsNullOrEmpty(startScript))
				return true;

			if (RunGuestCommand(startScript, "", "") != 0)
			{
				mlog.Write(LogLevel.Error, "VirtualMachineHandler: the start script '{0}' failed", startScript);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Install an implement: decrypt its package, copy it into the guest and run it there with its arguments
		/// </summary>
		/// <returns>true when the package was installed</returns>
		public bool InstallSimulation(SimSoftProperties implement)
		{
			string tempFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			try
			{
				if (implement == null || string.IsNullOrEmpty(implement.PackagePath) || !File.Exists(implement.PackagePath))
				{
					mlog.Write(LogLevel.Error, "VirtualMachineHandler: no package to install for '{0}'", implement?.Name);
					return false;
				}

				byte[] package = EncryptionExtension.DecryptFile(File.ReadAllBytes(implement.PackagePath));
				if (package == null)
				{
					mlog.Write(LogLevel.Error, "VirtualMachineHandler: the package '{0}' could not be decrypted", implement.PackagePath);
					return false;
				}

				string packageName = string.IsNullOrEmpty(implement.PackageName) ? Path.GetFileName(implement.PackagePath) : implement.PackageName;
				Directory.CreateDirectory(tempFolder);
				string packageFile = Path.Combine(tempFolder, packageName);
				File.WriteAllBytes(packageFile, package);

				string output;
				if (RunVBoxManage(out output, "guestcontrol", mMachineName, "copyto", "--username", mGuestUser, "--password", mGuestPassword,
					"--target-directory", SimulationHandler.IMPLEMENT_STORE_PATH, packageFile) != 0)
				{
					mlog.Write(LogLevel.Error, "VirtualMachineHandler: the package '{0}' could not be copied into the machine", packageName);
					return false;
				}

				string install = "chmod +x " + ShellQuote(packageName) + " && ./" + ShellQuote(packageName);
				if (RunGuestCommand(install, implement.PackageArguments, SimulationHandler.IMPLEMENT_STORE_PATH) != 0)
				{
					mlog.Write(LogLevel.Error, "VirtualMachineHandler: the package '{0}' could not be installed", packageName);
					return false;
				}

				mlog.Write(LogLevel.Info, "VirtualMachineHandler: package '{0}' installed", packageName);
				return true;
			}
			catch (Exception ex)
			{
				mlog.Write(LogLevel.Error, ex, "VirtualMachineHandler: the implement '{0}' could not be installed", implement?.Name);
				return false;
			}
			finally
			{
				try
				{
					if (Directory.Exists(tempFolder))
						Directory.Delete(tempFolder, true);
				}
				catch (Exception ex)
				{
					mlog.Write(LogLevel.Warning, ex, "VirtualMachineHandler: could not remove '{0}'", tempFolder);
				}
			}
		}

		/// <summary>
		/// Start the implement's executable in the guest
		/// </summary>
		/// <returns>the guest process id; 0 when it could not be started</returns>
		public int SimulationStart(string executable, string arguments)
		{
			if (string.IsNullOrEmpty(executable))
				return 0;

			return StartGuestProcess("exec " + executable, arguments, "");
		}

		/// <summary>
		/// End a guest process that SimulationStart started
		/// </summary>
		/// <returns>true when it was ended</returns>
		public bool SimulationStop(int processId)
		{
			if (processId <= 0)
				return false;

			string output;
			return RunVBoxManage(out output, "guestcontrol", mMachineName, "closeprocess", "--username", mGuestUser, "--password", mGuestPassword,
				processId.ToString()) == 0;
		}

		/// <summary>
		/// Run a command in the guest through its shell
		/// </summary>
		/// <returns>the command's exit code when waiting, else 0 once it started; non-zero on failure</returns>
		public int Execute(string command, string arguments, string user, string password, string workingDirectory, bool wait)
		{
			if (string.IsNullOrEmpty(user))
			{
				user = mGuestUser;
				password = mGuestPassword;
			}

			if (wait)
				return RunGuestCommand(command, arguments, workingDirectory, user, password);

			return StartGuestProcess(command, arguments, workingDirectory, user, password) > 0 ? 0 : 1;
		}

		/// <summary>
		/// Power the machine off, if this handler started it
		/// </summary>
		public void PowerOff()
		{
			if (!IsRunning)
				return;

			string output;
			if (RunVBoxManage(out output, "controlvm", mMachineName, "poweroff") == 0)
				mlog.Write(LogLevel.Info, "VirtualMachineHandler: machine '{0}' powered off", mMachineName);
			IsRunning = false;
		}

		public void Dispose()
		{
			PowerOff();
		}

		/// <summary>
		/// Run a command line in the guest's shell and wait for it to end
		/// </summary>
		/// <returns>the exit code of VBoxManage, which is 0 when the guest command succeeded</returns>
		private int RunGuestCommand(string command, string arguments, string workingDirectory, string user = null, string password = null)
		{
			string output;
			return RunVBoxManage(out output, GuestCommandArguments("run", command, arguments, workingDirectory, user, password));
		}

		/// <summary>
		/// Start a command line in the guest's shell without waiting for it
		/// </summary>
		/// <returns>the guest process id; 0 when it could not be started</returns>
		private int StartGuestProcess(string command, string arguments, string workingDirectory, string user = null, string password = null)
		{
			string output;
			if (RunVBoxManage(out output, GuestCommandArguments("start", command, arguments, workingDirectory, user, password)) != 0)
				return 0;

			Match pid = Regex.Match(output, @"PID\s+(\d+)", RegexOptions.IgnoreCase);
			if (!pid.Success)
			{
				mlog.Write(LogLevel.Error, "VirtualMachineHandler: no process id in the answer '{0}'", output.Trim());
				return 0;
			}
			return int.Parse(pid.Groups[1].Value);
		}

		private string[] GuestCommandArguments(string verb, string command, string arguments, string workingDirectory, string user, string password)
		{
			var commandLine = new StringBuilder();
			if (!string.IsNullOrEmpty(workingDirectory))
				commandLine.Append("cd ").Append(ShellQuote(workingDirectory)).Append(" && ");
			commandLine.Append(command);
			if (!string.IsNullOrEmpty(arguments))
				commandLine.Append(' ').Append(arguments);

			return new[] { "guestcontrol", mMachineName, verb, "--exe", GUEST_SHELL, "--username", user ?? mGuestUser, "--password", password ?? mGuestPassword,
				"--", "sh", "-c", commandLine.ToString() };
		}

		/// <summary>
		/// Run VBoxManage with the arguments and wait for it
		/// </summary>
		/// <param name="output">what it wrote to its standard output</param>
		/// <returns>its exit code; -1 when it could not be run</returns>
		private int RunVBoxManage(out string output, params string[] arguments)
		{
			output = "";
			try
			{
				var startInfo = new ProcessStartInfo(mVBoxManagePath, string.Join(" ", arguments.Select(QuoteArgument)))
				{
					UseShellExecute = false,
					CreateNoWindow = true,
					RedirectStandardOutput = true,
					RedirectStandardError = true
				};

				using (Process process = Process.Start(startInfo))
				{
					var error = process.StandardError.ReadToEndAsync();
					output = process.StandardOutput.ReadToEnd();
					process.WaitForExit();

					if (process.ExitCode != 0)
					{
						mlog.Write(LogLevel.Error, "VirtualMachineHandler: VBoxManage {0} ended with {1}: {2}", arguments[0], process.ExitCode, error.Result.Trim());
					}
					return process.ExitCode;
				}
			}
			catch (Exception ex)
			{
				mlog.Write(LogLevel.Error, ex, "VirtualMachineHandler: could not run '{0}'", mVBoxManagePath);
				return -1;
			}
		}

		/// <summary>
		/// The machine's name from the .vbox file; the file's name when it can't be read
		/// </summary>
		private string ReadMachineName(string vboxFile)
		{
			try
			{
				XElement machine;
				// read through a stream: a path given as a URI would turn its backslashes into folder separators
				using (Stream file = File.OpenRead(vboxFile))
					machine = XDocument.Load(file).Root.Elements().FirstOrDefault(e => e.Name.LocalName == "Machine");
				string name = (string)machine?.Attribute("name");
				if (!string.IsNullOrEmpty(name))
					return name;
			}
			catch (Exception ex)
			{
				mlog.Write(LogLevel.Error, ex, "VirtualMachineHandler: could not read the machine file '{0}'", vboxFile);
			}
			return Path.GetFileNameWithoutExtension(vboxFile);
		}

		/// <summary>
		/// Quote one argument of a process command line: Mono splits it as a Unix shell does inside double
		/// quotes, Windows by the C runtime's rules
		/// </summary>
		private static string QuoteArgument(string argument)
		{
			argument = argument ?? "";
			if (Path.DirectorySeparatorChar == '/')
				return "\"" + argument.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";

			string quoted = Regex.Replace(argument, @"(\\*)""", "$1$1\\\"");
			return "\"" + Regex.Replace(quoted, @"(\\+)$", "$1$1") + "\"";
		}

		/// <summary>
		/// Quote a word for the guest's shell
		/// </summary>
		private static string ShellQuote(string word)
		{
			return "'" + word.Replace("'", "'\\''") + "'";
		}
	}
}
