using System;
using System.Collections.Generic;
using System.IO;

namespace FensaLio.Common.IsoMatchSimulator
{
    /// <summary>
    /// One implement simulation ("SimSoft"): a software name and version with its package, picture and
    /// the executable that runs it in the terminal.
    /// </summary>
    public class SimSoftProperties
    {
        public long SoftwareInfoId { get; set; }
        public int ProcessId { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Version { get; set; }
        public string PictureName { get; set; }
        public byte[] Picture { get; set; }
        public byte[] Software { get; set; }
        public string Executable { get; set; }
        public string Arguments { get; set; }
        public string PackageName { get; set; }
        public string PackagePath { get; set; }
        public string PackageArguments { get; set; }
        public bool Installed { get; set; }
        public bool Used { get; set; }
        public int UpdateType { get; set; }

        /// <summary>
        /// The implement's key in the lists: its name and version.
        /// </summary>
        public string ListName
        {
            get { return Name + " " + Version; }
        }

        /// <summary>
        /// The file's bytes; null for an empty path or a missing file.
        /// </summary>
        public byte[] LoadFile(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return null;

            return File.ReadAllBytes(path);
        }
    }

    public enum Kind
    {
        Added,
        Removed,
        Updated
    }

    public class ImplementAvailabilityArgs : EventArgs
    {
        public ImplementAvailabilityArgs(SimSoftProperties implement, Kind kind)
        {
            Implement = implement;
            Kind = kind;
        }

        public SimSoftProperties Implement { get; private set; }

        public Kind Kind { get; private set; }
    }

    public delegate void ImplementAvailabilityEventHandler(object sender, ImplementAvailabilityArgs e);

    public delegate void ReleaseNotesRemovedHandler(object sender);

    public class NewSimSoftwareListArgs : EventArgs
    {
        public List<SimSoftProperties> ImplementSoftList { get; set; }
    }

    /// <summary>
    /// The store of implements; nothing reads it through this type yet.
    /// </summary>
    public interface IImplementRepo
    {
    }

    public interface IImplementsHandler
    {
        event ImplementAvailabilityEventHandler ImplementAdded;
        event ImplementAvailabilityEventHandler ImplementRemoved;
        event ImplementAvailabilityEventHandler ImplementUpdated;
        event ReleaseNotesRemovedHandler ReleaseNotesRemoved;

        IList<string> GetImplements();
        SimSoftProperties GetImplementByName(string name);
        void Initialize();
    }

    public class SimulationEventArgs : EventArgs
    {
        public SimulationEventArgs(SimSoftProperties simSoftProperties)
        {
            SimSoftProperties = simSoftProperties;
        }

        public SimulationEventArgs(int count)
        {
            Count = count;
        }

        public SimulationEventArgs(SimSoftProperties simSoftProperties, int count)
        {
            SimSoftProperties = simSoftProperties;
            Count = count;
        }

        public SimSoftProperties SimSoftProperties { get; private set; }

        /// <summary>
        /// The number of running simulations.
        /// </summary>
        public int Count { get; private set; }
    }

    public delegate void NumberOfSimulationChanged(object sender, SimulationEventArgs e);

    public delegate void SimulationStarted(object sender, SimulationEventArgs e);

    public interface ISimulationHandler
    {
        event NumberOfSimulationChanged NumberSimulationsChanged;
        event SimulationStarted SimulationStarted;
        event SimulationStarted SimulationStopped;

        List<SimSoftProperties> GetActiveSimulations();
        bool IsSimulationActive(string softwareName);
        void StartSimulation(object sender, SimulationEventArgs e);
        void StopSimulation(object sender, SimulationEventArgs e);
        void StopAllSimulations();
    }

    /// <summary>
    /// The simulator program's controller.
    /// </summary>
    public interface ISimulatorController : IBaseController
    {
    }
}
