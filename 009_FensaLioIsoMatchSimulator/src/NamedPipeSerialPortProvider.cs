using System;
using System.ComponentModel;
using System.Threading;

using System.IO;
using System.IO.Pipes;

using FensaLio.Common.Logging;
using FensaLio.Common;

namespace FensaLio.IsoMatchSimulator
{
    /// <summary>
    /// Provider class which creates a pipe to allow the IsoMatchGUI to run inside a virtual machine
    /// but still expect that a serial port (such as COM1) will be opened for communication
    /// </summary>
    class NamedPipeSerialPortProvider
    {
        /// <summary>
        /// Server machine name indicating the local host
        /// </summary>
        protected const string VirtualMachineNamedPipeServerName = ".";

        protected string _namedPipeName;
        
        #region Timeout parameter
        /// <summary>
        /// Named pipe connection timeout in ms
        /// </summary>
        protected const int _timeOut = 6000;
        #endregion

        protected Log _log = Log.Instance;

        /// <summary>
        /// Pipe object
        /// </summary>
        protected NamedPipeClientStream _namedPipe;

        /// <summary>
        /// Stream writer object, used for writing string data to the pipe
        /// </summary>
        protected StreamWriter _namedPipeWriter;

        /// <summary>
        /// Initializes a new instance of the NamedPipeSerialPortProvider class
        /// </summary>
        public NamedPipeSerialPortProvider(string pipeName)
        {
            _namedPipeName = pipeName;
        }

        /// <summary>
        /// Open the named pipe and create a stream writer, asynchronous I/O.
        /// </summary>
        public void Open()
        {
            // The pipe is opened on a background worker so the caller is never blocked by the
            // connection wait; Open returns before the pipe is usable, and Write logs and drops
            // messages until the writer has been created.
            BackgroundWorker bwOpenNamedPipoe = new BackgroundWorker();

            bwOpenNamedPipoe.DoWork += new DoWorkEventHandler((object bwWorkSender, DoWorkEventArgs args) =>
                {
                    _log.Write(LogLevel.Debug, "Opening comport {0}", _namedPipeName);
                    try
                    {
                        // Pipe direction to Out (client to server pipe)
                        _namedPipe = new NamedPipeClientStream(VirtualMachineNamedPipeServerName, _namedPipeName, PipeDirection.Out);

                        // Attempt to open the pipe with a timeout of 6 seconds.
                        _namedPipe.Connect(NamedPipeSerialPortProvider._timeOut);

                        // Wait for the pipe to be connected before continueing
                        while (_namedPipe.IsConnected == false)
                        {
                            // Connect either returns connected or throws, so this loop is not
                            // expected to run; if it did, it would poll every half second with no
                            // upper bound.
                            Thread.Sleep(500);
                        }

                        // Create a stream writer for the pipe
                        _namedPipeWriter = new StreamWriter(_namedPipe);
                        // AutoFlush pushes each line to the pipe as soon as it is written, so the
                        // other end receives every message immediately instead of when the buffer
                        // fills.
                        _namedPipeWriter.AutoFlush = true;
                    }
                    catch (Exception ex)
                    {
                        // Failures are logged rather than rethrown, so the simulator keeps running
                        // without a port and Write keeps reporting it as closed.
                        _log.Write(LogLevel.Error, ex, "Unable to connect to the virtual machines comport ({0}) within the specified timeout", _namedPipeName);
                    }
                });

            bwOpenNamedPipoe.RunWorkerCompleted += new RunWorkerCompletedEventHandler((object bwWorkCompletedSender, RunWorkerCompletedEventArgs args) =>
            {
                // Log any exceptions that were encountered on the background thread
                if (args.Error != null)
                {
                    // Exceptions caught inside DoWork never reach this handler; this only logs
                    // anything thrown outside that try block, such as from the first log call.
                    _log.Write(LogLevel.Error, args.Error, "An error occurred while opening the virtual machines comport ({0})", _namedPipeName);
                }
            });

            bwOpenNamedPipoe.RunWorkerAsync();
        }

        /// <summary>
        /// Write a message to the pipe
        /// </summary>
        /// <param name="message">String message to write to the pipe</param>
        public void Write(string message)
        {
            // Check to see if the NamedPipeClientStream is null or the NamedPipeWriter is null
            if (_namedPipe == null || _namedPipeWriter == null)
            {
                _log.Write(LogLevel.Error, "Cannot write to a closed NamedPipeSerialPortProvider ({0})! call Open() first", _namedPipeName);
                return;
            }

            // Pipe is not connected yet, do not write
            if (_namedPipe != null && _namedPipe.IsConnected == false)
            {
                // This catches a pipe whose server end has disconnected after opening, so writes
                // after a disconnect are logged and skipped.
                _log.Write(LogLevel.Error, "NamedPipeSerialPortProvider ({0}): pipe is not connected! cannot write", _namedPipeName);
                return;
            }

            try
            {
                // A null message writes an empty line, since WriteLine treats null as an empty
                // string.
                _namedPipeWriter.WriteLine(message);
            }
            catch (Exception ex)
            {
                _log.Write(LogLevel.Error, ex, "An error occurred while writing to the virtual machines comport ({0})", _namedPipeName);
            }
        }

        /// <summary>
        /// Close the pipe
        /// </summary>
        public void Close()
        {
            _log.Write(LogLevel.Debug, "Closing comport {0}", _namedPipeName);
            if (_namedPipe != null && _namedPipe.IsConnected)
            {
                // Only the pipe is closed; the writer and pipe fields are kept, so a later Write
                // after a disconnect is logged as not connected rather than as closed.
                _namedPipe.Close();
            }
        }
    }
}
