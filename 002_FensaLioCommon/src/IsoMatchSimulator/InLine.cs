namespace FensaLio.Common.IsoMatchSimulator
{
    public delegate void ImInLineDataReceived(object sender, IImInLineData data);

    /// <summary>
    /// One LED of the lightbar: a section LED is green, red or off; a guidance or steering LED is on or off.
    /// </summary>
    public class LedState
    {
        public LedState(bool green, bool red)
        {
            Green = green;
            Red = red;
            On = green || red;
        }

        public LedState(bool on)
        {
            On = on;
        }

        public bool Green { get; private set; }

        public bool Red { get; private set; }

        public bool On { get; private set; }
    }

    /// <summary>
    /// The lightbar state that the terminal sends to the program.
    /// </summary>
    public interface IImInLineData
    {
        void Process(byte[] buffer, int buflen);

        bool HasData();

        LedState SectionLed1 { get; }
        LedState SectionLed2 { get; }
        LedState SectionLed3 { get; }
        LedState SectionLed4 { get; }
        LedState SectionLed5 { get; }
        LedState SectionLed6 { get; }
        LedState SectionLed7 { get; }
        LedState SectionLed8 { get; }
        LedState SectionLed9 { get; }
        LedState SectionLed10 { get; }
        LedState SectionLed11 { get; }
        LedState SectionLed12 { get; }
        LedState SectionLed13 { get; }
        LedState SectionLed14 { get; }
        LedState SectionLed15 { get; }
        LedState SectionLed16 { get; }
        LedState SectionLed17 { get; }
        LedState SectionLed18 { get; }
        LedState SectionLed19 { get; }
        LedState SectionLed20 { get; }
        LedState SectionLed21 { get; }
        LedState SectionLed22 { get; }
        LedState SectionLed23 { get; }
        LedState SectionLed24 { get; }

        LedState GuidanceLed1 { get; }
        LedState GuidanceLed2 { get; }
        LedState GuidanceLed3 { get; }
        LedState GuidanceLed4 { get; }
        LedState GuidanceLed5 { get; }
        LedState GuidanceLed6 { get; }
        LedState GuidanceLed7 { get; }
        LedState GuidanceLed8 { get; }
        LedState GuidanceLed9 { get; }
        LedState GuidanceLed10 { get; }
        LedState GuidanceLed11 { get; }
        LedState GuidanceLed12 { get; }
        LedState GuidanceLed13 { get; }
        LedState GuidanceLed14 { get; }
        LedState GuidanceLed15 { get; }
        LedState GuidanceLed16 { get; }
        LedState GuidanceLed17 { get; }
        LedState GuidanceLed18 { get; }

        LedState SteeringLeft { get; }
        LedState SteeringRight { get; }

        byte SegmentDeca { get; }
        byte SegmentMeter { get; }
        byte SegmentDeci { get; }
    }
}
