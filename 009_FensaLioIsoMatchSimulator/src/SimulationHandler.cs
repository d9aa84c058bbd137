using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using FensaLio.Common.IsoMatchSimulator;

namespace FensaLio.IsoMatchSimulator
{
	/// <summary>
	/// Handles all operations with the simulation
	/// </summary>
	public class SimulationHandler : ISimulationHandler
	{
		internal const string IMPLEMENT_STORE_PATH = @"/home/tellus/implements/";

		private ImplementsHandler mImplementsHandler;
		private VirtualMachineHandler mVMHandler;

		private Common.Logging.Log mlog = Common.Logging.Log.Instance;
		/// <summary>
		/// Keyed by software name, so two versions with the same name can't run together; Add
		/// throws on a duplicate.
		/// </summary>
		private Dictionary<string, SimSoftProperties> mRunningSimulations = new Dictionary<string, SimSoftProperties>();

		public ImplementsHandler ImplementsHandler
		{
			get
			{
				return mImplementsHandler;
			}
			set
			{
				mImplementsHandler = value;
			}
		}

		public VirtualMachineHandler VirtualMachineHandler
		{
			get
			{
				return mVMHandler;
			}
			set
			{
				mVMHandler = value;
			}
		}
		/// <summary>
		/// This Event is fired when the number of running simulations has been changed
		/// </summary>
		public event NumberOfSimulationChanged NumberSimulationsChanged;

		/// <summary>
		/// This Event is fired when a simulation has been started
		/// </summary>
		public event SimulationStarted SimulationStarted;

		/// <summary>
		/// This event is fired when a simulation has been stopped
		/// </summary>
		public event SimulationStarted SimulationStopped;

		/// <summary>
		/// Get a list with the active simulations
		/// </summary>
		/// <returns>Null, if there are no active simulations, or a list of the active simulations</returns>
		public List<SimSoftProperties> GetActiveSimulations()
		{
			if (mRunningSimulations.Count == 0)
			{
				return null;
			}

			return mRunningSimulations.Values.ToList();
		}

		/// <summary>
		/// Check if the simulation is active
		/// </summary>
		/// <param name="softwareName">softwareName</param>
		public bool IsSimulationActive(string softwareName)
		{
			bool simulationActive = false;
			if (mRunningSimulations.Count == 0)
			{
				return simulationActive;
			}

			foreach (var item in mRunningSimulations.Values)
			{
				// Case-insensitive substring match, so "Seed" also matches "Seeder".
				if (item.Name.ToLower().Contains(softwareName.ToLower()))
				{
					simulationActive = true;
					break;
				}
			}

			return simulationActive;
		}

		/// <summary>
		/// Start a simulation
		/// </summary>
		public void StartSimulation(object sender, SimulationEventArgs e)
		{
			if (mVMHandler == null || e.SimSoftProperties == null)
				return;

			mlog.Write(Common.Logging.LogLevel.Info, "SimulationHandler: starting the simulation for the simSoft '{0}'", e.SimSoftProperties.Name);

			//remember the path, since it is to be changed later
			string implementpath = e.SimSoftProperties.Executable;

			//setup a background worker to install/execute
			BackgroundWorker instExecWorker = new BackgroundWorker();
			// Installing runs on a worker thread; the start follows in RunWorkerCompleted even if
			// installation failed.
			instExecWorker.DoWork += (object bwWorkSender, DoWorkEventArgs args) =>
			{
				//check if the implement is installed
				if (e.SimSoftProperties.Installed == false)
				{
					//the package has never been installed, so install it now
					if (mVMHandler.InstallSimulation(e.SimSoftProperties))
					{
						//mark the implement as installed
						e.SimSoftProperties.Installed = true;

						//mark all implements with the same executable as not installed
						mImplementsHandler.SetInstalledForImplementsByExecutable(e.SimSoftProperties.Executable, false);

						//write information back to the database to indicate that this implement has been installed already
						mImplementsHandler.SetInstalledForImplement(e.SimSoftProperties, true);
					}
					else
					{
						mlog.Write(Common.Logging.LogLevel.Error, "SimulationHandler: an error occurred while installing the simSoft '{0}'", e.SimSoftProperties.Name);
					}

				}
			};

			// Starting the simulation happens after the worker ends, so the install always comes
			// first.
			instExecWorker.RunWorkerCompleted += (object bwWorkCompletedSender, RunWorkerCompletedEventArgs args) =>
			{
				if (mRunningSimulations.ContainsKey(e.SimSoftProperties.Name))
				{
					mlog.Write(Common.Logging.LogLevel.Error, "SimulationHandler: a simulation named '{0}' is already running", e.SimSoftProperties.Name);
					return;
				}

				//execute the simulation
				int processId = mVMHandler.SimulationStart(implementpath, e.SimSoftProperties.Arguments);
				// Process id 0 or below means the start failed.
				if (processId > 0)
				{
					e.SimSoftProperties.ProcessId = processId;

					//if this is the first time we start the simulation, remember that
					//so GMA800 can be presented as an idle state at first
					//remark also that an implement successfully started, 
					//so that the update type can be reset
					if (e.SimSoftProperties.Used == false)
					{
						e.SimSoftProperties.Used = true;
						mImplementsHandler.SetFirstUseForImplement(e.SimSoftProperties, e.SimSoftProperties.Used);
					}

					// remove the update type from the implement
					if (e.SimSoftProperties.UpdateType != ServiceDb.IsoMatchSimulator.Database.SdSoftwareProperties.UpdateTypeEnum.None)
					{
						e.SimSoftProperties.UpdateType = ServiceDb.IsoMatchSimulator.Database.SdSoftwareProperties.UpdateTypeEnum.None;
						mImplementsHandler.SetUpdateTypeForImplement(e.SimSoftProperties, e.SimSoftProperties.UpdateType);
					}

					mlog.Write(Common.Logging.LogLevel.Info, "SimulationHandler: simulation of the simSoft '{0}' successfully started", e.SimSoftProperties.Name);
					//add simulation name to list so that it can be used for stopping the simulation
					mRunningSimulations.Add(e.SimSoftProperties.Name, e.SimSoftProperties);

					if (SimulationStarted != null)
					{
						SimulationStarted(this, e);
					}

					if (NumberSimulationsChanged != null)
					{
						NumberSimulationsChanged(this, new SimulationEventArgs(mRunningSimulations.Keys.Count));
					}
				}
				else
				{
					mlog.Write(Common.Logging.LogLevel.Error, "SimulationHandler: received an invalid processID for the simulation of the simSoft '{0}'", e.SimSoftProperties.Name);
				}
			};
			instExecWorker.RunWorkerAsync();
		}


		public void StopAllSimulations()
		{
			mlog.Write(Common.Logging.LogLevel.Info, "SimulationHandler: stopping all simulations");

			// Removal is deferred with removeItem=false because changing the dictionary inside
			// this loop would throw; no stop events are raised.
			foreach (string simName in mRunningSimulations.Keys)
			{
				StopSimulation(simName, mRunningSimulations[simName], false);
			}

			mRunningSimulations.Clear();
		}

		/// <summary>
		/// Tries to stop a simualtion
		/// </summary>
		public void StopSimulation(object sender, SimulationEventArgs e)
		{
			if (mVMHandler == null || e.SimSoftProperties == null)
				return;

			if (mRunningSimulations.ContainsKey(e.SimSoftProperties.Name))
			{
				mlog.Write(Common.Logging.LogLevel.Info, "SimulationHandler: stopping the simulation '{0}'", e.SimSoftProperties.Name);

				StopSimulation(e.SimSoftProperties.Name, mRunningSimulations[e.SimSoftProperties.Name]);
				mlog.Write(Common.Logging.LogLevel.Info, "SimulationHandler: simulation '{0}' stopped", e.SimSoftProperties.Name);

			}
			else
			{
				mlog.Write(Common.Logging.LogLevel.Error, "SimulationHandler: the simulation '{0}' could not be located", e.SimSoftProperties.Name);
			}
		}

		/// <summary>
		/// Stop the simulation by simName etc
		/// </summary>
		/// <param name="simName"></param>
		/// <param name="simSoftInfo"></param>
		/// <param name="removeItem"></param>
		private void StopSimulation(String simName, SimSoftProperties simSoftInfo, bool removeItem = true)
		{
			mlog.Write(Common.Logging.LogLevel.Debug, "SimulationHandler: StopSimulation: sim: {0}", simName);

			// The finally removes the entry and raises events even if stopping throws.
			try
			{
				if (mVMHandler.SimulationStop(simSoftInfo.ProcessId) == false)
				{
					mlog.Write(Common.Logging.LogLevel.Error, "SimulationHandler: an error occurred while trying to stop the simulation '{0}'", simName);
				}
			}
			finally
			{
				if (removeItem)
				{
					if (mRunningSimulations.ContainsKey(simName))
					{
						mRunningSimulations.Remove(simName);
						SimulationEventArgs eventArgs = new SimulationEventArgs(simSoftInfo, mRunningSimulations.Keys.Count);

						if (SimulationStopped != null)
						{
							SimulationStopped(this, eventArgs);
						}

						if (NumberSimulationsChanged != null)
						{
							NumberSimulationsChanged(this, eventArgs);
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns null for a missing file; the stream is not closed here.
		/// </summary>
		private byte[] GetFileAsByteArray(string file)
		{
			if (System.IO.File.Exists(file) == false)
				return null;

			System.IO.FileStream fs = System.IO.File.OpenRead(file);
			System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(fs);
			return binaryReader.ReadBytes((int)fs.Length);
		}
	}
}
