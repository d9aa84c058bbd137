// Stand-in for VirtualBox's command-line tool VBoxManage (VirtualBox and the terminal's guest image can't be had).
// It answers the commands the simulator sends (list vms|runningvms, registervm, startvm --type headless, controlvm
// poweroff, guestcontrol run, start, closeprocess, copyto of one file) from a state folder, serves a running machine's
// serial port as a Unix socket and logs what arrives there, and sends InLine packets to a local TCP port on its
// operator's command. It runs no guest command on this machine: a guest process is a placeholder "sleep". README.md
// beside this file gives the commands and the layout.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Mono.Unix;
using Mono.Unix.Native;

namespace VirtualBox
{
	public static class Program
	{
		private const string MachineProcessCommand = "__machine";
		private static string _home;

		private class StandInException : Exception
		{
			public StandInException(int exitCode, string message) : base(message) { ExitCode = exitCode; }
			public int ExitCode { get; }
		}

		private class Machine
		{
			public string Name;
			public string Uuid;
			public string VBoxFile;
			public string Folder;
			public string File(string name) => Path.Combine(Folder, name);
		}

		public static int Main(string[] args)
		{
			_home = Environment.GetEnvironmentVariable("VBOX_STANDIN_HOME");
			if (string.IsNullOrEmpty(_home))
				_home = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".vbox-standin");
			Directory.CreateDirectory(Path.Combine(_home, "machines"));

			try
			{
				if (args.Length == 0)
					throw Syntax("no command given");
				if (args[0] == MachineProcessCommand && args.Length == 2)
					return RunMachine(FindMachine(args[1]));
				if (args[0] == "inline")
					return SendInLine(args.Skip(1).ToArray());

				using (LockState())
				{
					switch (args[0])
					{
						case "list": return List(args);
						case "registervm": return RegisterVm(args);
						case "startvm": return StartVm(args);
						case "controlvm": return ControlVm(args);
						case "guestcontrol": return GuestControl(args);
						default: throw Syntax("unknown command '" + args[0] + "'");
					}
				}
			}
			catch (StandInException ex)
			{
				Console.Error.WriteLine("VBoxManage: error: " + ex.Message);
				return ex.ExitCode;
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is System.Xml.XmlException || ex is SocketException)
			{
				Console.Error.WriteLine("VBoxManage: error: " + ex.Message);
				return 1;
			}
		}

		private static StandInException Syntax(string message)
		{
			return new StandInException(2, message + "\nUsage: VBoxManage list vms|runningvms | registervm FILE | startvm NAME --type headless"
				+ " | controlvm NAME poweroff | guestcontrol NAME run|start|closeprocess|copyto ... | inline PORT HEXPACKET...|--file FILE");
		}

		private static StandInException Error(string message) => new StandInException(1, message);

		#region machines

		/// <summary>
		/// Holds a lock on the state folder while a command changes it; the system drops it when the process ends
		/// </summary>
		private static IDisposable LockState()
		{
			int fd = Syscall.open(Path.Combine(_home, "lock"), OpenFlags.O_RDWR | OpenFlags.O_CREAT, FilePermissions.DEFFILEMODE);
			if (fd < 0 || Syscall.lockf(fd, LockfCommand.F_LOCK, 0) != 0)
				throw Error("cannot lock the state folder " + _home);
			return new UnixFileDescriptorCloser(fd);
		}

		private class UnixFileDescriptorCloser : IDisposable
		{
			private readonly int _fd;
			public UnixFileDescriptorCloser(int fd) { _fd = fd; }
			public void Dispose() { Syscall.close(_fd); }
		}

		private static IEnumerable<Machine> Machines()
		{
			foreach (string folder in Directory.GetDirectories(Path.Combine(_home, "machines")).OrderBy(f => f))
			{
				string settings = Path.Combine(folder, "machine.txt");
				if (!File.Exists(settings))
					continue;
				var values = File.ReadAllLines(settings).Where(l => l.Contains('='))
					.ToDictionary(l => l.Substring(0, l.IndexOf('=')), l => l.Substring(l.IndexOf('=') + 1));
				yield return new Machine { Name = Path.GetFileName(folder), Uuid = values["uuid"], VBoxFile = values["vbox"], Folder = folder };
			}
		}

		private static Machine FindMachine(string name)
		{
			Machine machine = Machines().FirstOrDefault(m => m.Name == name);
			if (machine == null)
				throw Error("Could not find a registered machine named '" + name + "'");
			return machine;
		}

		/// <summary>
		/// The id of the machine's running process, or 0 when it is powered off
		/// </summary>
		private static int RunningProcess(Machine machine)
		{
			string pidFile = machine.File("running.pid");
			int pid;
			if (File.Exists(pidFile) && int.TryParse(File.ReadAllText(pidFile).Trim(), out pid) && IsAlive(pid, MachineProcessCommand))
				return pid;
			return 0;
		}

		/// <summary>
		/// True when the process lives and its command line holds the text, so that no other process is ever ended
		/// </summary>
		private static bool IsAlive(int pid, string commandLineText)
		{
			try
			{
				string stat = File.ReadAllText("/proc/" + pid + "/stat");
				string state = stat.Substring(stat.LastIndexOf(')') + 2, 1);
				string commandLine = File.ReadAllText("/proc/" + pid + "/cmdline").Replace('\0', ' ');
				return state != "Z" && state != "X" && commandLine.Contains(commandLineText);
			}
			catch (IOException)
			{
				return false;
			}
		}

		/// <summary>
		/// Runs /bin/sh with the arguments, whose command starts a process in the background and echoes its id, and returns that id
		/// </summary>
		private static int StartInBackground(string shellArguments)
		{
			var startInfo = new ProcessStartInfo("/bin/sh", shellArguments)
			{
				UseShellExecute = false,
				RedirectStandardOutput = true
			};
			using (Process shell = Process.Start(startInfo))
			{
				int pid = int.Parse(shell.StandardOutput.ReadToEnd().Trim());
				shell.WaitForExit();
				return pid;
			}
		}

		private static void End(int pid, string commandLineText)
		{
			if (!IsAlive(pid, commandLineText))
				return;
			Syscall.kill(pid, Signum.SIGTERM);
			for (int i = 0; i < 50 && IsAlive(pid, commandLineText); i++)
				Thread.Sleep(100);
		}

		/// <summary>
		/// The enabled serial ports of the .vbox file in VirtualBox's host-pipe mode: their socket paths
		/// </summary>
		private static List<string> HostPipes(Machine machine)
		{
			return LoadXml(machine.VBoxFile).Descendants().Where(e => e.Name.LocalName == "Port" && e.Parent?.Name.LocalName == "UART")
				.Where(p => (string)p.Attribute("hostMode") == "HostPipe" && (string)p.Attribute("enabled") != "false" && !string.IsNullOrEmpty((string)p.Attribute("path")))
				.Select(p => (string)p.Attribute("path")).ToList();
		}

		/// <summary>
		/// Reads an XML file through a stream: a path given as a URI would turn its backslashes into folder separators
		/// </summary>
		private static XDocument LoadXml(string file)
		{
			using (Stream stream = File.OpenRead(file))
				return XDocument.Load(stream);
		}

		private static int List(string[] args)
		{
			if (args.Length != 2 || (args[1] != "vms" && args[1] != "runningvms"))
				throw Syntax("list vms|runningvms");
			foreach (Machine machine in Machines())
			{
				if (args[1] == "vms" || RunningProcess(machine) != 0)
					Console.WriteLine("\"{0}\" {{{1}}}", machine.Name, machine.Uuid);
			}
			return 0;
		}

		private static int RegisterVm(string[] args)
		{
			if (args.Length != 2)
				throw Syntax("registervm FILE");
			string file = Path.GetFullPath(args[1]);
			if (!File.Exists(file))
				throw Error("Could not find file '" + file + "'");

			XElement element;
			try
			{
				element = LoadXml(file).Root?.Elements().FirstOrDefault(e => e.Name.LocalName == "Machine");
			}
			catch (System.Xml.XmlException ex)
			{
				throw Error("Could not read the machine settings file '" + file + "': " + ex.Message);
			}
			string name = (string)element?.Attribute("name");
			string uuid = ((string)element?.Attribute("uuid"))?.Trim('{', '}');
			if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(uuid) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
				throw Error("The machine settings file '" + file + "' has no valid Machine name and uuid");
			if (Machines().Any(m => m.Name == name || string.Equals(m.Uuid, uuid, StringComparison.OrdinalIgnoreCase)))
				throw Error("Cannot register the machine '" + name + "' because a machine with that name or uuid already exists");

			string folder = Path.Combine(_home, "machines", name);
			Directory.CreateDirectory(Path.Combine(folder, "guest"));
			File.WriteAllText(Path.Combine(folder, "machine.txt"), "vbox=" + file + "\nuuid=" + uuid + "\n");
			return 0;
		}

		private static int StartVm(string[] args)
		{
			if (args.Length != 4 || args[2] != "--type" || args[3] != "headless")
				throw Syntax("startvm NAME --type headless");
			Machine machine = FindMachine(args[1]);
			if (RunningProcess(machine) != 0)
				throw Error("The machine '" + machine.Name + "' is already locked by a session (it runs)");
			HostPipes(machine);

			Console.WriteLine("Waiting for VM \"{0}\" to power on...", machine.Name);
			string pidFile = machine.File("running.pid");
			File.Delete(pidFile);

			// The machine is a background process of its own, in its own session, with no tie to this one's output.
			string mono = Process.GetCurrentProcess().MainModule.FileName;
			string exe = typeof(Program).Assembly.Location;
			int pid = StartInBackground(string.Join(" ", new[] { "-c", "setsid \"$0\" \"$1\" " + MachineProcessCommand
				+ " \"$2\" </dev/null >>\"$3\" 2>&1 & echo $!", mono, exe, machine.Name, machine.File("machine.log") }.Select(Quote)));

			for (int i = 0; i < 200; i++)
			{
				if (RunningProcess(machine) == pid)
				{
					Console.WriteLine("VM \"{0}\" has been successfully started.", machine.Name);
					return 0;
				}
				if (!IsAlive(pid, MachineProcessCommand))
					break;
				Thread.Sleep(50);
			}
			End(pid, MachineProcessCommand);
			throw Error("The machine '" + machine.Name + "' could not be started; see " + machine.File("machine.log"));
		}

		private static int ControlVm(string[] args)
		{
			if (args.Length != 3 || args[2] != "poweroff")
				throw Syntax("controlvm NAME poweroff");
			Machine machine = FindMachine(args[1]);
			int pid = RunningProcess(machine);
			if (pid == 0)
				throw Error("Machine '" + machine.Name + "' is not currently running");

			End(pid, MachineProcessCommand);
			foreach (var process in GuestProcesses(machine))
				End(process.Key, "sleep");
			File.WriteAllText(machine.File("processes.txt"), "");
			File.Delete(machine.File("running.pid"));
			foreach (string socket in File.Exists(machine.VBoxFile) ? HostPipes(machine) : new List<string>())
				File.Delete(socket);
			return 0;
		}

		#endregion

		#region guest control

		private static readonly string[] ValueOptions = { "--username", "--password", "--exe", "--target-directory" };

		private static int GuestControl(string[] args)
		{
			if (args.Length < 3)
				throw Syntax("guestcontrol NAME run|start|closeprocess|copyto [options] ...");
			Machine machine = FindMachine(args[1]);
			string verb = args[2];

			var options = new Dictionary<string, string>();
			var rest = new List<string>();
			bool afterDashes = false;
			for (int i = 3; i < args.Length; i++)
			{
				string arg = args[i];
				if (afterDashes)
					rest.Add(arg);
				else if (arg == "--")
					afterDashes = true;
				else if (ValueOptions.Contains(arg))
				{
					if (++i == args.Length)
						throw Syntax("option " + arg + " needs a value");
					options[arg] = args[i];
				}
				else
					rest.Add(arg);
			}

			if (RunningProcess(machine) == 0)
				throw Error("Machine \"" + machine.Name + "\" is not running (currently powered off)!");
			string user;
			if (!options.TryGetValue("--username", out user) || user == "")
				throw Error("No user name specified!");

			switch (verb)
			{
				case "run":
				case "start":
					return RunGuestCommand(machine, verb, user, options, rest);
				case "closeprocess":
					return CloseProcess(machine, user, rest);
				case "copyto":
					return CopyTo(machine, user, options, rest);
				default:
					throw Syntax("unknown guestcontrol command '" + verb + "'");
			}
		}

		private static void LogGuest(Machine machine, string verb, string user, string text, int exitCode)
		{
			File.AppendAllText(machine.File("guestcontrol.log"), string.Join("\t", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
				verb, user, exitCode.ToString(CultureInfo.InvariantCulture), text) + "\n");
		}

		/// <summary>
		/// Records the guest command and answers its exit status: 1 when its command line holds a line of
		/// guest-fail.txt, else 0. "start" answers with a placeholder host process that stands for the guest process.
		/// </summary>
		private static int RunGuestCommand(Machine machine, string verb, string user, Dictionary<string, string> options, List<string> argv)
		{
			string exe;
			if (!options.TryGetValue("--exe", out exe) || exe == "")
				throw Syntax("guestcontrol " + verb + " needs --exe");
			string commandLine = exe + (argv.Count > 1 ? " " + string.Join(" ", argv.Skip(1)) : "");

			string failFile = machine.File("guest-fail.txt");
			bool fails = File.Exists(failFile) && File.ReadAllLines(failFile).Any(l => l.Trim() != "" && commandLine.Contains(l.Trim()));
			LogGuest(machine, verb, user, commandLine, fails ? 1 : 0);
			if (fails)
				throw Error("The guest process '" + exe + "' ended with exit code 1");
			if (verb == "run")
				return 0;

			int pid = StartInBackground("-c \"sleep 2147483647 </dev/null >/dev/null 2>&1 & echo $!\"");
			File.AppendAllText(machine.File("processes.txt"), pid + "\t" + commandLine + "\n");
			Console.WriteLine("Process '{0}' (PID {1}) started", exe, pid);
			return 0;
		}

		private static List<KeyValuePair<int, string>> GuestProcesses(Machine machine)
		{
			string file = machine.File("processes.txt");
			if (!File.Exists(file))
				return new List<KeyValuePair<int, string>>();
			return File.ReadAllLines(file).Where(l => l.Contains('\t'))
				.Select(l => new KeyValuePair<int, string>(int.Parse(l.Substring(0, l.IndexOf('\t'))), l.Substring(l.IndexOf('\t') + 1))).ToList();
		}

		private static int CloseProcess(Machine machine, string user, List<string> pids)
		{
			if (pids.Count != 1)
				throw Syntax("guestcontrol closeprocess needs one process id");
			var processes = GuestProcesses(machine);
			string text = pids[0];
			int pid;
			if (!int.TryParse(text, out pid) || !processes.Any(p => p.Key == pid))
				throw Error("No guest process with PID " + text + " found");
			End(pid, "sleep");
			processes.RemoveAll(p => p.Key == pid);
			LogGuest(machine, "closeprocess", user, text, 0);
			File.WriteAllLines(machine.File("processes.txt"), processes.Select(p => p.Key + "\t" + p.Value));
			return 0;
		}

		/// <summary>
		/// Copies a host file into the guest folder: guest path /a/b is guest/a/b in the machine's folder
		/// </summary>
		private static int CopyTo(Machine machine, string user, Dictionary<string, string> options, List<string> sources)
		{
			string target;
			if (!options.TryGetValue("--target-directory", out target) || sources.Count != 1)
				throw Syntax("guestcontrol copyto --target-directory GUESTFOLDER FILE");
			string source = sources[0];

			string guestRoot = Path.GetFullPath(machine.File("guest"));
			string hostTarget = Path.GetFullPath(Path.Combine(guestRoot, target.TrimStart('/')));
			if (!target.StartsWith("/") || !(hostTarget + "/").StartsWith(guestRoot + "/"))
				throw Error("Invalid guest path '" + target + "'");
			if (!File.Exists(source))
				throw Error("Source '" + source + "' does not exist");

			Directory.CreateDirectory(hostTarget);
			File.Copy(source, Path.Combine(hostTarget, Path.GetFileName(source)), true);
			LogGuest(machine, "copyto", user, source + " -> " + target, 0);
			return 0;
		}

		#endregion

		#region the running machine

		/// <summary>
		/// The running machine: serves each host-pipe serial port as a Unix socket and appends every line it receives
		/// to serial.log, until controlvm poweroff ends it
		/// </summary>
		private static int RunMachine(Machine machine)
		{
			string serialLog = machine.File("serial.log");
			var gate = new object();
			foreach (string path in HostPipes(machine))
			{
				if (File.Exists(path))
					File.Delete(path);
				var listener = new Socket(AddressFamily.Unix, SocketType.Stream, ProtocolType.Unspecified);
				try
				{
					listener.Bind(new UnixEndPoint(path));
					listener.Listen(1);
				}
				catch (SocketException ex)
				{
					throw Error("cannot serve the serial port at " + path + ": " + ex.Message);
				}
				new Thread(() => ServeSerialPort(listener, serialLog, gate)) { IsBackground = true }.Start();
			}

			string pidFile = machine.File("running.pid");
			File.WriteAllText(pidFile + ".new", Syscall.getpid().ToString(CultureInfo.InvariantCulture));
			File.Delete(pidFile);
			File.Move(pidFile + ".new", pidFile);
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}

		private static void ServeSerialPort(Socket listener, string serialLog, object gate)
		{
			while (true)
			{
				using (Socket client = listener.Accept())
				using (var reader = new StreamReader(new NetworkStream(client, true), Encoding.ASCII))
				{
					try
					{
						string line;
						while ((line = reader.ReadLine()) != null)
						{
							lock (gate)
								File.AppendAllText(serialLog, line + "\n");
						}
					}
					catch (IOException ex)
					{
						Console.Error.WriteLine("serial port: " + ex.Message);
					}
				}
			}
		}

		#endregion

		#region InLine

		/// <summary>
		/// inline PORT HEXPACKET... | inline PORT --file FILE: sends each packet (whole, length header included) over
		/// one TCP connection to 127.0.0.1:PORT, a tenth of a second apart so that each arrives in a read of its own.
		/// A packet file holds one packet a line in hex; blanks and text after '#' are ignored.
		/// </summary>
		private static int SendInLine(string[] args)
		{
			int port;
			if (args.Length < 2 || !int.TryParse(args[0], out port))
				throw Syntax("inline PORT HEXPACKET... | inline PORT --file FILE");
			IEnumerable<string> texts = args.Skip(1);
			if (args[1] == "--file")
			{
				if (args.Length != 3)
					throw Syntax("inline PORT --file FILE");
				texts = File.ReadAllLines(args[2]).Select(l => l.Split('#')[0]).Where(l => l.Trim() != "");
			}
			var packets = texts.Select(ParseHex).ToList();

			try
			{
				using (var client = new TcpClient("127.0.0.1", port))
				using (NetworkStream stream = client.GetStream())
				{
					foreach (byte[] packet in packets)
					{
						stream.Write(packet, 0, packet.Length);
						stream.Flush();
						Thread.Sleep(100);
					}
				}
			}
			catch (SocketException ex)
			{
				throw Error("cannot send to 127.0.0.1:" + port + ": " + ex.Message);
			}
			Console.WriteLine("sent {0} packet(s) to 127.0.0.1:{1}", packets.Count, port);
			return 0;
		}

		private static byte[] ParseHex(string text)
		{
			string hex = new string(text.Where(c => !char.IsWhiteSpace(c) && c != ':' && c != '-').ToArray());
			if (hex.Length == 0 || hex.Length % 2 != 0 || !hex.All(Uri.IsHexDigit))
				throw Syntax("'" + text + "' is no packet in hex");
			return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
		}

		#endregion

		/// <summary>
		/// Quotes one argument of a process command line as Mono splits it
		/// </summary>
		private static string Quote(string argument)
		{
			return "\"" + argument.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
		}
	}
}
