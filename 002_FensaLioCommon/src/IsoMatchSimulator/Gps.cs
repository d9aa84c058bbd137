using System;
using System.Windows.Forms;

namespace FensaLio.Common.IsoMatchSimulator
{
    public delegate void GPSSimulatorDirectionChanged(object sender, GPSSimulatorEventArgs e);

    public delegate void GPSSimulatorPositionChanged(object sender, GPSSimulatorEventArgs e);

    public delegate void GPSSimulatorSpeedChanged(object sender, GPSSimulatorEventArgs e);

    public delegate void GPSSimulatorSteeringAngleChanged(object sender, GPSSimulatorEventArgs e);

    /// <summary>
    /// One sentence of the GPS simulator, such as a GPGGA sentence, ready to be written.
    /// </summary>
    public delegate void GpsSimulationOutputHandler(object sender, string messageType, string sentence);

    /// <summary>
    /// The simulator's state; a value that is not part of the event is -1 (0 for the steering angle).
    /// </summary>
    public class GPSSimulatorEventArgs : EventArgs
    {
        public GPSSimulatorEventArgs(double speed, double direction, double latitude, double longitude, int steeringAngle)
        {
            Speed = speed;
            Direction = direction;
            Latitude = latitude;
            Longitude = longitude;
            SteeringAngle = steeringAngle;
        }

        public double Speed { get; private set; }

        public double Direction { get; private set; }

        public double Latitude { get; private set; }

        public double Longitude { get; private set; }

        public int SteeringAngle { get; private set; }
    }

    public interface IGPSSimulator
    {
        event GPSSimulatorDirectionChanged GPSSimulatorDirectionChanged;
        event GPSSimulatorPositionChanged GPSSimulatorPositionChanged;
        event GPSSimulatorSpeedChanged GPSSimulatorSpeedChanged;
        event GPSSimulatorSteeringAngleChanged GPSSimulatorSteeringAngleChanged;
        event GpsSimulationOutputHandler GPSSimulatorOutput;

        double Direction { get; }
        double Latitude { get; set; }
        double Longitude { get; set; }
        double Speed { get; set; }
        int SteeringAngle { get; set; }
        int MaxSpeed { get; set; }

        void Start();
        void Stop();
        void Reset();
        void HandleRequestedAngleChanged(object sender, int angle);
        void HandleRequestedSpeedChanged(object sender, double speed);
        void ProcessKeyPress(object sender, KeyEventArgs e);
    }
}
