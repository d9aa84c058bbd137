using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FensaLio.Common.IsoMatchSimulator;
using FensaLio.IsoMatchSimulator.Views;
using Mono.Unix;
using Xunit;

namespace FensaLio.IsoMatchSimulator.Tests
{
    public class GpsInLineTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "fl-gps-" + Guid.NewGuid().ToString("N"));
        private readonly SimulatorController _controller;

        public GpsInLineTests()
        {
            _controller = SimulatorTests.NewController(_dir);
        }

        public void Dispose()
        {
            _controller.Dispose();
            Directory.Delete(_dir, true);
        }

        private static string Checksum(string body)
        {
            return body.Aggregate(0, (x, c) => x ^ c).ToString("X2");
        }

        private static double Latitude(string sentence)
        {
            var f = sentence.Split(',');
            return int.Parse(f[2].Substring(0, 2)) + double.Parse(f[2].Substring(2), System.Globalization.CultureInfo.InvariantCulture) / 60;
        }

        /// <summary>
        /// The time between two sentences by their own UTC times of day, across midnight too.
        /// </summary>
        private static TimeSpan Between(string earlier, string later)
        {
            var span = Time(later) - Time(earlier);
            return span < TimeSpan.Zero ? span + TimeSpan.FromDays(1) : span;
        }

        private static TimeSpan Time(string sentence)
        {
            return TimeSpan.ParseExact(sentence.Split(',')[1], "hhmmss\\.ff", System.Globalization.CultureInfo.InvariantCulture);
        }

        [Fact]
        public void SentencesReachTheSerialPortTenTimesASecond()
        {
            string socketPath = Path.Combine(_dir, "serial");
            File.WriteAllText(_controller.SimulatorFileManager.SimulatorCfgFilePath, "SerialPortPipe = " + socketPath);
            using (var controller = SimulatorTests.NewController(_dir))
            using (var server = new Socket(AddressFamily.Unix, SocketType.Stream, ProtocolType.IP))
            {
                server.Bind(new UnixEndPoint(socketPath));
                server.Listen(1);
                controller.Gps.MaxSpeed = 40;
                controller.Gps.Start();
                controller.OpenSerialPort(null);
                using (var client = server.Accept())
                using (var reader = new StreamReader(new NetworkStream(client), Encoding.ASCII))
                {
                    reader.ReadLine();
                    var lines = new List<string> { reader.ReadLine() };
                    while (Between(lines[0], lines.Last()) < TimeSpan.FromSeconds(1))
                        lines.Add(reader.ReadLine());

                    Assert.InRange(lines.Count - 1, 6, 14);
                    foreach (var line in lines)
                    {
                        Assert.StartsWith("$GPGGA,", line);
                        int star = line.IndexOf('*');
                        Assert.Equal(Checksum(line.Substring(1, star - 1)), line.Substring(star + 1));
                    }

                    // driving north at 36 km/h moves 10 m (0.00009°) a second of the sentences' own time
                    controller.Gps.HandleRequestedSpeedChanged(this, 36);
                    string line1;
                    do line1 = reader.ReadLine(); while (Latitude(line1) == Latitude(lines.Last()));
                    string line2 = null;
                    for (var start = DateTime.UtcNow; DateTime.UtcNow - start < TimeSpan.FromSeconds(1);)
                        line2 = reader.ReadLine();
                    double seconds = Between(line1, line2).TotalSeconds;
                    Assert.InRange((Latitude(line2) - Latitude(line1)) / seconds, 0.00007, 0.00012);
                }
            }
        }

        [Fact]
        public void KeysAndRequestsSteerAndOutOfRangeIsRefused()
        {
            var gps = _controller.Gps;
            var view = new GpsView(gps);
            using (var form = new Views.MainForm(_controller))
            {
                view.RequestSpeed("12");
                Assert.Equal(12, gps.Speed);
                view.RequestSpeed("99");
                Assert.Equal(12, gps.Speed);
                Assert.Equal(12.0.ToString("0.0"), SimulatorTests.ControlsOf<TextBox>(view)[0].Text);

                view.RequestAngle("-60");
                Assert.Equal(0, gps.SteeringAngle);
                foreach (var key in new[] { Keys.Left, Keys.Left, Keys.Up, Keys.Down, Keys.Down })
                {
                    var msg = new System.Windows.Forms.Message();
                    typeof(Views.MainForm).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(form, new object[] { msg, key });
                }
                Assert.Equal(-6, gps.SteeringAngle);
                Assert.Equal(11, gps.Speed);
                var labels = SimulatorTests.ControlsOf<Label>(view);
                Assert.Equal("-6", labels[labels.FindIndex(l => l.Text.StartsWith("Steering angle")) + 1].Text);
            }
        }

        private static byte[] Packet(byte type, params byte[] payload)
        {
            var packet = new byte[7 + payload.Length];
            packet[3] = (byte)packet.Length;
            packet[5] = (byte)'I';
            packet[6] = type;
            payload.CopyTo(packet, 7);
            return packet;
        }

        [Fact]
        public void InLinePacketsChangeTheLightsAndShortOnesAreDropped()
        {
            var received = new AutoResetEvent(false);
            IImInLineData last = null;
            var form = new Views.MainForm(_controller);
            _controller.InLineReceiver.ImInLineDataReceived += (s, d) => { last = d; received.Set(); };
            _controller.Start();

            using (form)
            using (var client = new TcpClient())
            {
                client.Connect(IPAddress.Loopback, _controller.GetIntSetting(SettingsEnum.InLinePort));
                var stream = client.GetStream();
                Action<byte[]> send = p => { stream.Write(p, 0, p.Length); Assert.True(received.WaitOne(5000)); Application.DoEvents(); };

                send(new byte[] { 0, 0, 0, 7, 0, (byte)'I', 0x88 });
                Assert.False(last.HasData());
                // a packet split over two reads is put together
                byte[] guidance = Packet(0x88, 0x80, 0x00, 0x60);
                send(guidance.Take(8).ToArray());
                Assert.False(last.HasData());
                send(guidance.Skip(8).ToArray());
                Assert.True(last.HasData());
                Assert.True(last.GuidanceLed1.On && last.GuidanceLed18.On && last.SteeringLeft.On && !last.SteeringRight.On);
                send(Packet(0x8B, 0xC0, 0, 0x01));
                send(Packet(0x8A, 0x40, 0, 0));
                Assert.True(last.SectionLed1.Green && !last.SectionLed1.Red);
                Assert.True(last.SectionLed2.Red && !last.SectionLed2.Green);
                Assert.True(last.SectionLed24.Green);
                send(Packet(0x89, 0x12, 0x34, 0x56));
                Assert.Equal(0x34, last.SegmentMeter);

                // the lights: steering left, guidance 1-18, steering right, sections 1-24
                var leds = SimulatorTests.ControlsOf<Panel>(form.InLineView);
                Assert.Equal(Color.LimeGreen.ToArgb(), leds[1].BackColor.ToArgb());
                Assert.Equal(Color.LimeGreen.ToArgb(), leds[20].BackColor.ToArgb());
                Assert.Equal(Color.Red.ToArgb(), leds[21].BackColor.ToArgb());
                Assert.Equal("12 34 56", SimulatorTests.ControlsOf<Label>(form.InLineView).Last().Text);

                // a packet longer than the first buffer, then one after it in the same write
                var longPacket = new byte[1100];
                longPacket[2] = 1100 >> 8;
                longPacket[3] = 1100 & 0xFF;
                longPacket[5] = (byte)'X';
                byte[] segments = longPacket.Concat(Packet(0x89, 0x65, 0x43, 0x21)).ToArray();
                stream.Write(segments, 0, segments.Length);
                while (last.SegmentMeter != 0x43 && received.WaitOne(5000))
                {
                }
                Assert.Equal(0x43, last.SegmentMeter);
            }
        }
    }
}
