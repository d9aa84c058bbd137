using System.Drawing;
using System.Windows.Forms;
using FensaLio.Common.IsoMatchSimulator;

namespace FensaLio.IsoMatchSimulator.Views
{
    /// <summary>
    /// The InLine lightbar as the terminal sends it: guidance LEDs 1-18, steering left and right, section
    /// LEDs 1-24 in green or red, and the three segment bytes.
    /// </summary>
    public class InLineView : UserControl
    {
        private readonly Panel[] _guidance = new Panel[18];
        private readonly Panel[] _sections = new Panel[24];
        private readonly Panel _left = Led();
        private readonly Panel _right = Led();
        private readonly Label _segments = new Label { AutoSize = true, Font = new Font(FontFamily.GenericMonospace, 14f) };

        public InLineView()
        {
            Dock = DockStyle.Fill;
            CreateHandle();
            var layout = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false };

            var guidance = new FlowLayoutPanel { AutoSize = true };
            guidance.Controls.Add(Caption("Steering"));
            guidance.Controls.Add(_left);
            for (int i = 0; i < _guidance.Length; i++)
                guidance.Controls.Add(_guidance[i] = Led());
            guidance.Controls.Add(_right);

            var sections = new FlowLayoutPanel { AutoSize = true };
            sections.Controls.Add(Caption("Sections"));
            for (int i = 0; i < _sections.Length; i++)
                sections.Controls.Add(_sections[i] = Led());

            layout.Controls.Add(Caption("Guidance"));
            layout.Controls.Add(guidance);
            layout.Controls.Add(sections);
            layout.Controls.Add(_segments);
            Controls.Add(layout);
            _segments.Text = "-- -- --";
        }

        /// <summary>
        /// Shows the lightbar; may be called from any thread.
        /// </summary>
        public void ShowData(IImInLineData data)
        {
            this.OnUiThread(() =>
            {
                for (int i = 0; i < _guidance.Length; i++)
                    _guidance[i].BackColor = Color(data.GetLed("GuidanceLed", i + 1));
                for (int i = 0; i < _sections.Length; i++)
                    _sections[i].BackColor = Color(data.GetLed("SectionLed", i + 1));
                _left.BackColor = Color(data.SteeringLeft);
                _right.BackColor = Color(data.SteeringRight);
                _segments.Text = string.Format("{0:X2} {1:X2} {2:X2}", data.SegmentDeca, data.SegmentMeter, data.SegmentDeci);
            });
        }

        private static Color Color(LedState led)
        {
            if (led.Red) return System.Drawing.Color.Red;
            if (led.Green || led.On) return System.Drawing.Color.LimeGreen;
            return System.Drawing.Color.DimGray;
        }

        private static Panel Led()
        {
            return new Panel { Size = new Size(18, 18), BackColor = System.Drawing.Color.DimGray, Margin = new Padding(2) };
        }

        private static Label Caption(string text)
        {
            return new Label { Text = text, AutoSize = true };
        }
    }

    internal static class ImInLineDataExtensions
    {
        /// <summary>
        /// The numbered LED of a group, such as SectionLed12.
        /// </summary>
        public static LedState GetLed(this IImInLineData data, string group, int number)
        {
            return (LedState)typeof(IImInLineData).GetProperty(group + number).GetValue(data, null);
        }
    }
}
