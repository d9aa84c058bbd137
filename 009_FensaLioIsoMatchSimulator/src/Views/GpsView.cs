using System;
using System.Globalization;
using System.Windows.Forms;
using FensaLio.Common.IsoMatchSimulator;

namespace FensaLio.IsoMatchSimulator.Views
{
    /// <summary>
    /// The GPS view: the simulator's speed, direction, position and steering angle, the speed and angle
    /// the user asks for, and Reset.
    /// </summary>
    public class GpsView : UserControl
    {
        private readonly IGPSSimulator _gps;
        private readonly Label _speed = new Label { AutoSize = true };
        private readonly Label _direction = new Label { AutoSize = true };
        private readonly Label _latitude = new Label { AutoSize = true };
        private readonly Label _longitude = new Label { AutoSize = true };
        private readonly Label _angle = new Label { AutoSize = true };
        private readonly TextBox _requestedSpeed = new TextBox { Width = 80 };
        private readonly TextBox _requestedAngle = new TextBox { Width = 80 };

        public GpsView(IGPSSimulator gps)
        {
            _gps = gps;
            Dock = DockStyle.Fill;
            CreateHandle();

            var setSpeed = new Button { Text = "Set speed", AutoSize = true };
            var setAngle = new Button { Text = "Set angle", AutoSize = true };
            var reset = new Button { Text = "Reset", AutoSize = true };
            setSpeed.Click += (s, e) => RequestSpeed(_requestedSpeed.Text);
            setAngle.Click += (s, e) => RequestAngle(_requestedAngle.Text);
            reset.Click += (s, e) => _gps.Reset();

            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, AutoSize = true };
            AddRow(layout, "Speed (km/h)", _speed, null);
            AddRow(layout, "Direction (°)", _direction, null);
            AddRow(layout, "Latitude (°)", _latitude, null);
            AddRow(layout, "Longitude (°)", _longitude, null);
            AddRow(layout, "Steering angle (°)", _angle, null);
            AddRow(layout, "Requested speed", _requestedSpeed, setSpeed);
            AddRow(layout, "Requested angle", _requestedAngle, setAngle);
            AddRow(layout, "", reset, new Label { Text = "Arrow keys: steer left/right, speed up/down", AutoSize = true });
            Controls.Add(layout);

            ShowSpeed(_gps.Speed);
            ShowAngle(_gps.SteeringAngle);
            ShowPosition(_gps.Direction, _gps.Latitude, _gps.Longitude);
            _gps.GPSSimulatorSpeedChanged += (s, e) => this.OnUiThread(() => ShowSpeed(e.Speed));
            _gps.GPSSimulatorSteeringAngleChanged += (s, e) => this.OnUiThread(() => ShowAngle(e.SteeringAngle));
            _gps.GPSSimulatorDirectionChanged += (s, e) => this.OnUiThread(() => _direction.Text = Format(e.Direction));
            _gps.GPSSimulatorPositionChanged += (s, e) => this.OnUiThread(() => ShowPosition(e.Direction, e.Latitude, e.Longitude));
        }

        /// <summary>
        /// Hands a requested speed to the simulator, which refuses one out of range and sends the current one back.
        /// </summary>
        public void RequestSpeed(string text)
        {
            double speed;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out speed))
                _gps.HandleRequestedSpeedChanged(this, speed);
            else
                ShowSpeed(_gps.Speed);
        }

        public void RequestAngle(string text)
        {
            int angle;
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out angle))
                _gps.HandleRequestedAngleChanged(this, angle);
            else
                ShowAngle(_gps.SteeringAngle);
        }

        private void ShowSpeed(double speed)
        {
            _speed.Text = Format(speed);
            _requestedSpeed.Text = Format(speed);
        }

        private void ShowAngle(int angle)
        {
            _angle.Text = angle.ToString(CultureInfo.CurrentCulture);
            _requestedAngle.Text = _angle.Text;
        }

        private void ShowPosition(double direction, double latitude, double longitude)
        {
            if (direction >= 0)
                _direction.Text = Format(direction);
            _latitude.Text = latitude.ToString("0.000000", CultureInfo.CurrentCulture);
            _longitude.Text = longitude.ToString("0.000000", CultureInfo.CurrentCulture);
        }

        private static string Format(double value)
        {
            return value.ToString("0.0", CultureInfo.CurrentCulture);
        }

        private static void AddRow(TableLayoutPanel layout, string caption, Control value, Control action)
        {
            int row = layout.RowCount++;
            layout.Controls.Add(new Label { Text = caption, AutoSize = true }, 0, row);
            layout.Controls.Add(value, 1, row);
            if (action != null)
                layout.Controls.Add(action, 2, row);
        }
    }
}
