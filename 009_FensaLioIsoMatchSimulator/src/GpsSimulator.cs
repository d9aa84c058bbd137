/*
 * Simulates a vehicle's GPS receiver. Position and heading are kept in radians, speed in km/h, and
 * steering as an integer angle clamped to the bounds given to the constructor. Any speed or
 * steering change, whether from the public setters, the control-panel handlers or the arrow keys,
 * recomputes a fixed per-tick turn rate. On each timer tick, CalculatePosition turns the heading
 * by that rate and moves the position along a great circle by the distance covered since the
 * previous tick. It then emits a GPGGA sentence through GPSSimulatorOutput and raises a position
 * event. Start sets the elapsed-time baseline; Stop and Reset pause and restart the clock.
 */
using FensaLio.Common.IsoMatchSimulator;
using System;
using System.Timers;
using System.Windows.Forms;
using System.Globalization;

namespace FensaLio.IsoMatchSimulator
{
    public class GPSSimulator : IGPSSimulator
    {
        private const double DEGREES_TO_RADIANS = 0.017453292519943295; // constant to convert degrees to radians (pi/180)
        int mGpsOutputFrequency = 1;
        private const int KM_H_TO_KM_MILISEC = 3600000; // constant to convert km/h to km/ms
        private const double KM_H_TO_KNOTS = 0.5399568; // 1.852 kilometers per hour equals 1 knot. (The simulator was set up for 0.53996) 
        private const double RADIANS_TO_DEGREES = 57.29577951308232; // constant to convert radians to degrees (180/pi)
        private const double RADIUS_EARTH = 6371; // constant to determine the radius of the earth in km
        private const double CONST_DIRECTION_CHANGE = 0.0308642; // used to determine the direction of turn, determined using measured angle
        private double mDirection = 0;
        private double mLatitude = 0;
        private double mLongitude = 0;
        private int mMaxSpeed = 25;
        private int mMaxSteeringAngle = -1;
        private int mMinSteeringAngle = -1;
        /// <summary>
        /// Timer whose Elapsed event drives CalculatePosition; it is wired in the constructor and
        /// runs between Start and Stop.
        /// </summary>
        private MultimediaTimer mTimer = new MultimediaTimer();
        /// <summary>
        /// Stamped with the UTC time of each tick; its difference to mPreviousGPSTime gives the
        /// elapsed milliseconds used for the distance step.
        /// </summary>
        private DateTime mGPSTime = DateTime.MinValue;
        private DateTime mPreviousGPSTime = DateTime.MinValue;
        /// <summary>
        /// Divides the turn rate, so the heading change per tick is one tenth of
        /// CONST_DIRECTION_CHANGE degrees per unit of speed times steering angle.
        /// </summary>
        private const int mFrequency = 10;
        private double mSpeed = 0;
        private int mSteeringAngle = 0;
        /// <summary>
        /// Heading change in radians applied on each tick while moving with a nonzero steering
        /// angle; the Speed and SteeringAngle setters keep it current.
        /// </summary>
        private double mTurnRate = 0;

        // notifiers
        public event GPSSimulatorDirectionChanged GPSSimulatorDirectionChanged;
        public event GPSSimulatorPositionChanged GPSSimulatorPositionChanged;
        public event GPSSimulatorSpeedChanged GPSSimulatorSpeedChanged;
        public event GPSSimulatorSteeringAngleChanged GPSSimulatorSteeringAngleChanged;

        public event GpsSimulationOutputHandler GPSSimulatorOutput;
        #region IGPSSimulator Properties

        


        /// <summary>
        /// Exposed in degrees but stored in radians; the setter is private, so only the
        /// constructor, Reset and the tick handler change the heading.
        /// </summary>
        public double Direction {
            get { return mDirection * RADIANS_TO_DEGREES; }

            private set {
                if ( (value * DEGREES_TO_RADIANS) == mDirection) { return; } // ignore if direction value has not changed
                mDirection = value * DEGREES_TO_RADIANS; // calculate internal radian variable
                if (GPSSimulatorDirectionChanged != null) { GPSSimulatorDirectionChanged(this, new GPSSimulatorEventArgs(-1, Direction, -1, -1, 0)); }
            }
        }

        /// <summary>
        /// Setting latitude or longitude in degrees converts to radians and raises a position event
        /// carrying both coordinates; an unchanged value raises nothing.
        /// </summary>
        public double Latitude {
            get { return mLatitude * RADIANS_TO_DEGREES; }
            set {
                if ((value * DEGREES_TO_RADIANS) != mLatitude) { // do nothing if value hasn't changed
                    mLatitude = value * DEGREES_TO_RADIANS;
                    OnGPSSimulatorPositionChanged(new GPSSimulatorEventArgs(-1, -1, Latitude, Longitude, 0));
                }
            }
        }

        public double Longitude {
            get { return mLongitude * RADIANS_TO_DEGREES; }
            set {
                if ((value * DEGREES_TO_RADIANS) != mLongitude) { // do nothing if value hasn't changed
                    mLongitude = value * DEGREES_TO_RADIANS;
                    OnGPSSimulatorPositionChanged(new GPSSimulatorEventArgs(-1, -1, Latitude, Longitude, 0));
                }
            }
        }

        protected void OnGPSSimulatorPositionChanged(GPSSimulatorEventArgs args) {
            if (GPSSimulatorPositionChanged != null) {
                GPSSimulatorPositionChanged(this, args);
            }
        }

        public DateTime GPSTime {
            get { return mGPSTime; }
        }

        public int MaxSpeed {
            get { return mMaxSpeed; }
            set { mMaxSpeed = value; }
        }

        public double Speed {
            get { return mSpeed; }
            set {
                if (value == mSpeed) { return; } //do nothing if nothing changed.
				mSpeed = value;
                // Example: speed 10 and steering angle 3 give 0.0308642 * 10 * 3 / 10 ≈ 0.0926
                // degrees (about 0.00162 rad) of turn per tick; a negative angle turns the other
                // way, and zero speed or angle gives no turn.
                mTurnRate = CONST_DIRECTION_CHANGE * DEGREES_TO_RADIANS / mFrequency * mSpeed * mSteeringAngle; // calculate turn rate
                if (GPSSimulatorSpeedChanged != null) { GPSSimulatorSpeedChanged(this, new GPSSimulatorEventArgs(mSpeed, -1, -1, -1, 0)); }
            }
        }

        public int SteeringAngle {
            get { return mSteeringAngle; }
            set {
                // Out-of-range values are clamped rather than rejected: with bounds -30..30, a
                // request of 45 stores 30, and the turn rate then uses the clamped value.
                if (value == mSteeringAngle) { return; }

                // validate input value
                if(value > mMaxSteeringAngle) { mSteeringAngle = mMaxSteeringAngle; }
                else if (value < mMinSteeringAngle) { mSteeringAngle = mMinSteeringAngle; }
                else { mSteeringAngle = value; }

                mTurnRate = CONST_DIRECTION_CHANGE * DEGREES_TO_RADIANS / mFrequency * mSpeed * mSteeringAngle; // recalculate turn rate
                if (GPSSimulatorSteeringAngleChanged != null) { GPSSimulatorSteeringAngleChanged(this, new GPSSimulatorEventArgs(-1, -1, -1, -1, mSteeringAngle)); }
            }
        }

        // handle a steering angle change requested via the control panel
        public void HandleRequestedAngleChanged(object sender, int angle) {
            // Unlike the setter, which clamps, this handler ignores an out-of-range angle and
            // re-raises the steering event with the current value, so the requesting control can
            // fall back to it.
            if(angle >= mMinSteeringAngle && angle <= mMaxSteeringAngle){
                SteeringAngle = angle;
            }
            else if (GPSSimulatorSteeringAngleChanged != null) { GPSSimulatorSteeringAngleChanged(this, new GPSSimulatorEventArgs(-1, -1, -1, -1, mSteeringAngle)); } // send back updated value
        }

        // handle a steering specified speed message
        public void HandleRequestedSpeedChanged(object sender, double speed) {
            // Negative speeds and speeds above MaxSpeed are refused the same way, echoing the
            // unchanged speed back.
            if (speed >= 0 && speed <= mMaxSpeed) {
                Speed = speed;
            }
            else if (GPSSimulatorSpeedChanged != null) { GPSSimulatorSpeedChanged(this, new GPSSimulatorEventArgs(mSpeed, -1, -1, -1, 0)); } // send back updated value

        }
        #endregion

        /// <summary>
        /// Construct a new GPS Feed simulator using the info provided.
        /// </summary>
        public GPSSimulator(int maxSpeed, int minSteeringAngle, int maxSteeringAngle) {
            // Bounds are stored before the initial assignments because the SteeringAngle setter
            // clamps against them.
            mMaxSpeed = maxSpeed;
            mMinSteeringAngle = minSteeringAngle;
            mMaxSteeringAngle = maxSteeringAngle;


            // set initial values
            mLatitude = 0.8000310038461688;
            // The coordinates go straight into the radian fields, so no position event is raised
            // here; Direction, Speed and SteeringAngle already equal zero, so their setters return
            // early without events.
            mLongitude = -1.9384021117059973;
            Direction = 0;
            Speed = 0;
            SteeringAngle = 0;

            //configure timer
            mTimer.Stop();
            // Each Elapsed event calls CalculatePosition; the distance step uses the measured time
            // between ticks, not this interval.
            mTimer.Interval = 100;
            mTimer.Elapsed += new EventHandler(CalculatePosition);
        }

        /// <summary>
        /// Starts the simulator clock.
        /// </summary>
        public void Start() {

            // force output
            if (GPSSimulatorDirectionChanged != null) { GPSSimulatorDirectionChanged(this, new GPSSimulatorEventArgs(-1, Direction, -1, -1, 0)); }
            // Raised unconditionally, unlike in the setters, so listeners attached after
            // construction receive the current heading, speed and steering angle.
            if (GPSSimulatorSpeedChanged != null) { GPSSimulatorSpeedChanged(this, new GPSSimulatorEventArgs(mSpeed, -1, -1, -1, 0)); }
            if (GPSSimulatorSteeringAngleChanged != null) { GPSSimulatorSteeringAngleChanged(this, new GPSSimulatorEventArgs(-1, -1, -1, -1, mSteeringAngle)); }
            mTimer.Start();
            // Baseline for the first tick's elapsed time.
            mPreviousGPSTime = DateTime.UtcNow;
        }

        /// <summary>
        /// Stops the simulator clock.
        /// </summary>
        public void Stop() {
            mTimer.Stop();
        }

        /// <summary>
        /// Resets the simulator to its initial values;
        /// </summary>
        public void Reset() {

            // stop clock
            Stop();

            // set initial values
            Latitude = 52.23537;
            // Unlike the constructor, these go through the degree setters and so raise events when
            // the values change; Start then re-announces heading, speed and steering.
            Longitude = 4.64687;
            Direction = 0;
            Speed = 0;
            SteeringAngle = 0;

            // restart clock
            Start();
        }

        /// <summary>
        /// Convert the current sate of the simulator to an NMEA message.
        /// </summary>
        /// <param name="message">Type message to produce.</param>
        /// <returns>NMEA formatted message.</returns>
        public string ToNMEAFormat(NMEAMessages message, string nextTime) {
            string msg = string.Empty;
            CultureInfo ci = CultureInfo.InvariantCulture;
            switch (message) {
                case NMEAMessages.GPGGA:
                    // Each coordinate is written as whole degrees followed by decimal minutes,
                    // with the sign moved into the hemisphere letter. Latitude 52.23537 becomes 52
                    // and 0.23537 * 60 = 14.1222, giving "5214.122200000,N", and longitude 4.64687
                    // gives "00438.812200000,E". The remaining fields are fixed constants.
                    msg = $"$GPGGA,{nextTime},{Math.Abs(Math.Truncate(Latitude)).ToString("00")}{(Math.Abs((Latitude - Math.Truncate(Latitude)) * 60)).ToString("00.000000000", ci)},{GetLatitudeHemisphere(Latitude)},{Math.Abs(Math.Truncate(Longitude)).ToString("000")}{(Math.Abs((Longitude - Math.Truncate(Longitude)) * 60)).ToString("00.000000000", ci)},{GetLongitudeHemisphere(Longitude)},2,10,2,-4.9,M,46.7,M,,";
                    break;
                case NMEAMessages.GPVTG:
                    // Heading goes out twice, in the true and magnetic slots, and speed goes out
                    // once in knots and once in km/h. Replace turns a culture's decimal comma into
                    // a point; for 10 km/h the knots field is 5.399568, shown as "5.4".
                    msg = string.Format("$GPVTG,{0},T,{1},M,{2},N,{3},K",
                                            ((mDirection * RADIANS_TO_DEGREES).ToString("0.0")).Replace(",","."),
                                            ((mDirection * RADIANS_TO_DEGREES).ToString("0.0")).Replace(",","."),
                                            (mSpeed * KM_H_TO_KNOTS).ToString("0.0").Replace(",","."),
                                            mSpeed.ToString("0.0").Replace(",","."));
                    break;
                default:
                    throw new ArgumentException("Error: the message " + message.ToString() + " in not implemented.");
            }
            // The checksum covers the sentence built above and is appended after "*", followed by
            // a newline.
            return string.Format("{0}*{1}\n", msg, NMEACheckSum(msg));
        }

        #region Constructor and supporting methods

        /// <summary>
        /// Only latitudes in [-90, 0) give S; zero and every other value give N. Longitude below
        /// follows the same pattern with [-180, 0) and W.
        /// </summary>
        private string GetLatitudeHemisphere(double latitude) {
            if (latitude < 0 && latitude >= -90) {
                return "S";
            }
            return "N";
        }

        private string GetLongitudeHemisphere(double longitude) {
            if (longitude < 0 && longitude >= -180) {
                return "W";
            }
            return "E";
        }

        // handle each timer tick to calculate the new position
        private void CalculatePosition(object sender, EventArgs e) {
            var gpsTime = DateTime.UtcNow;
            // The timestamp written into the sentence is 20 ms behind the sampled UTC time, in
            // hours, minutes, seconds and hundredths.
            var gpsTimeString = gpsTime.AddMilliseconds(-20).ToString("HHmmss.ff"); // 20ms are 2 ticks, so output will trigger trice per cycle 
            // The starting coordinates are captured before anything changes because both
            // great-circle formulas need the pre-move latitude.
            double initLat = mLatitude; // initial latitude variable
            double initLong = mLongitude; // initial longitude variable
            mGPSTime = DateTime.UtcNow;

            // Elapsed milliseconds since the previous tick, or since Start for the first tick.
            double timeSinceLastCycle = (mGPSTime - mPreviousGPSTime).TotalMilliseconds;
            // When stationary, position and heading stay put, but the sentence and position event
            // below still go out on every tick.
            if (mSpeed != 0) {
                if (mSteeringAngle != 0) {
                    // The heading is turned before moving, so this tick's step already uses the
                    // new direction.
                    Direction = (mDirection + mTurnRate) * RADIANS_TO_DEGREES; // calculate heading
                    // Example: 359.95 plus 0.0926 gives 360.0426, which wraps to 0.0426.
                    if (Direction < 0) { Direction += 360; } else if (Direction >= 360) { Direction -= 360; } // normalize value to prevent exceptions
                }
                // Example: 18 km/h over 100 ms gives 18 * 100 / 3600000 = 0.0005 km, half a metre.
                double distance = mSpeed * timeSinceLastCycle / KM_H_TO_KM_MILISEC; // distance in kilometers the machine has travelled during it's last cycle. km = km/h / km/ms * time since last cycle in ms
                // Great-circle destination point: the start latitude, the heading and the angular
                // distance distance / RADIUS_EARTH give the new latitude. The longitude offset
                // below reads that new latitude, so these two lines must stay in this order.
                mLatitude = Math.Asin(Math.Sin(initLat) * Math.Cos(distance / RADIUS_EARTH) + Math.Cos(initLat) * Math.Sin(distance / RADIUS_EARTH) * Math.Cos(mDirection));
                mLongitude = initLong + Math.Atan2(Math.Sin(mDirection) * Math.Sin(distance / RADIUS_EARTH) * Math.Cos(initLat), Math.Cos(distance / RADIUS_EARTH) - Math.Sin(initLat) * Math.Sin(mLatitude));
            }

            if (GPSSimulatorOutput != null) {
                GPSSimulatorOutput(this,"GPGGA", ToNMEAFormat(NMEAMessages.GPGGA, gpsTimeString));
            }

            // The coordinates in this event are converted from radians to degrees here, as the
            // public getters would do.
            OnGPSSimulatorPositionChanged(new GPSSimulatorEventArgs(-1, Direction, (mLatitude * RADIANS_TO_DEGREES), (mLongitude * RADIANS_TO_DEGREES), 0));
            // Stored last so the next tick measures from this tick's time.
            mPreviousGPSTime = mGPSTime;
        }

        // calculate the check sum for an NMEA message
        private string NMEACheckSum(string sentence) {

            // The checksum is the XOR of every remaining character; each "$" and "*" is removed,
            // wherever it appears, before folding.
            string str = sentence.Replace("$", "").Replace("*", "");
            var checksum = 0;

            for(int i = 0; i < str.Length; i++) { checksum ^= (str.ToCharArray()[i]); }
            string chksum = checksum.ToString("X").ToUpper();
            // A one-digit result is left-padded: 0xA gives "A", then "00A".Substring(1) yields
            // "0A".
            if (chksum.Length < 2) { chksum = ("00" + chksum).Substring(chksum.Length); }
            return chksum;

        }
        private GPSSimulatorEventArgs ToEventArgs() {
            return new GPSSimulatorEventArgs(Speed, Direction, Latitude, Longitude, SteeringAngle);
        }
        #endregion

        public void ProcessKeyPress(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Left:
                    if (SteeringAngle > mMinSteeringAngle) {
                        // Steering moves in steps of 3 and speed in steps of 1. The setters still
                        // clamp steering to its bounds, and Down needs at least 1 so speed never
                        // goes negative.
                        SteeringAngle -= 3;
                    }
                    break;
                case Keys.Right:
                    if (SteeringAngle < mMaxSteeringAngle) {
                        SteeringAngle += 3;
                    }
                    break;
                case Keys.Up:
                    if (Speed < mMaxSpeed) {
                        Speed++;
                    }
                    break;
                case Keys.Down:
                    if (mSpeed >= 1) {
                        Speed--;
                    }
                    break;
                default:
                    break;
            }
        }

        private void DoGpsOutput(object sender, ElapsedEventArgs e) {
            var handler = GPSSimulatorOutput;
        }

        public enum NMEAMessages { GPGGA, GPVTG }
    }
}
