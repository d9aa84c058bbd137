/*
 * Keeps the latest light state reported in small byte messages and exposes it as per-LED flags.
 * Process reads the type byte at offset 6 and copies the three payload bytes at 7 to 9 into one of
 * four three-byte arrays: guidance lights, segment display, red section lights or green section
 * lights. The properties only read those arrays, each testing one bit, with the highest bit of a
 * byte standing for the lowest-numbered LED in that byte. Red and green section updates each clear
 * the other colour's matching bits, so after any update no section light is reported as both red
 * and green.
 */
using System;
using System.Linq;
using FensaLio.Common.IsoMatchSimulator;

namespace FensaLio.IsoMatchSimulator
{
    /// <remarks>
    /// PA-Bit-Definition
    /// 16     15  ..     9        8
    /// Status. - unbekannt f.PC - Guidance.
    /// 
    ///  7 ..   0
    /// Guidance-LEDs
    /// 
    /// </remarks>
    public class ImInLineData : IImInLineData
    {
        /// <summary>
        /// Three bytes of guidance bits, replaced together by a guidance message; byte 2 also
        /// carries the two steering bits.
        /// </summary>
        private byte[] _guidanceLedData = new byte[] { 0, 0, 0 };

        /// <summary>
        /// Raw segment display bytes, handed out unchanged by the Segment properties and not
        /// decoded here.
        /// </summary>
        private byte[] _segmentLeds = new byte[] { 0, 0, 0 };

        /// <summary>
        /// Process keeps the red and green section bits disjoint: setting a bit in one array clears
        /// it in the other.
        /// </summary>
        private byte[] _sectionLedsRed = new byte[] { 0, 0, 0 };
        private byte[] _sectionLedsGreen = new byte[] { 0, 0, 0 };


        #region Section LEDs

        /// <summary>
        /// LED n sits in byte (n-1)/8 at bit 7-(n-1)%8, so LED 1 is the 0x80 bit of byte 0;
        /// PA_STATUS serves here only as that 0x80 mask. LedState receives the green bit first and
        /// the red bit second.
        /// </summary>
        public LedState SectionLed1 => new LedState((_sectionLedsGreen[0] & PA_STATUS) == PA_STATUS, (_sectionLedsRed[0] & PA_STATUS) == PA_STATUS);

        public LedState SectionLed2 => new LedState((_sectionLedsGreen[0] & 0x40) == 0x40, (_sectionLedsRed[0] & 0x40) == 0x40);

        public LedState SectionLed3 => new LedState((_sectionLedsGreen[0] & 0x20) == 0x20, (_sectionLedsRed[0] & 0x20) == 0x20);

        public LedState SectionLed4 => new LedState((_sectionLedsGreen[0] & 0x10) == 0x10, (_sectionLedsRed[0] & 0x10) == 0x10);

        public LedState SectionLed5 => new LedState((_sectionLedsGreen[0] & 8) == 8, (_sectionLedsRed[0] & 8) == 8);

        public LedState SectionLed6 => new LedState((_sectionLedsGreen[0] & 4) == 4, (_sectionLedsRed[0] & 4) == 4);

        public LedState SectionLed7 => new LedState((_sectionLedsGreen[0] & 2) == 2, (_sectionLedsRed[0] & 2) == 2);

        public LedState SectionLed8 => new LedState((_sectionLedsGreen[0] & 1) == 1, (_sectionLedsRed[0] & 1) == 1);


        /// <summary>
        /// LED 9 starts byte 1: (9-1)/8 = 1, and bit 7-0 = 7 gives mask 0x80 again.
        /// </summary>
        public LedState SectionLed9 => new LedState((_sectionLedsGreen[1] & PA_STATUS) == PA_STATUS, (_sectionLedsRed[1] & PA_STATUS) == PA_STATUS);

        public LedState SectionLed10 => new LedState((_sectionLedsGreen[1] & 0x40) == 0x40, (_sectionLedsRed[1] & 0x40) == 0x40);

        public LedState SectionLed11 => new LedState((_sectionLedsGreen[1] & 0x20) == 0x20, (_sectionLedsRed[1] & 0x20) == 0x20);

        public LedState SectionLed12 => new LedState((_sectionLedsGreen[1] & 0x10) == 0x10, (_sectionLedsRed[1] & 0x10) == 0x10);

        public LedState SectionLed13 => new LedState((_sectionLedsGreen[1] & 8) == 8, (_sectionLedsRed[1] & 8) == 8);

        public LedState SectionLed14 => new LedState((_sectionLedsGreen[1] & 4) == 4, (_sectionLedsRed[1] & 4) == 4);

        public LedState SectionLed15 => new LedState((_sectionLedsGreen[1] & 2) == 2, (_sectionLedsRed[1] & 2) == 2);

        public LedState SectionLed16 => new LedState((_sectionLedsGreen[1] & 1) == 1, (_sectionLedsRed[1] & 1) == 1);


        /// <summary>
        /// Byte 2 covers LEDs 17 to 24 in the same order.
        /// </summary>
        public LedState SectionLed17 => new LedState((_sectionLedsGreen[2] & PA_STATUS) == PA_STATUS, (_sectionLedsRed[2] & PA_STATUS) == PA_STATUS);

        public LedState SectionLed18 => new LedState((_sectionLedsGreen[2] & 0x40) == 0x40, (_sectionLedsRed[2] & 0x40) == 0x40);

        public LedState SectionLed19 => new LedState((_sectionLedsGreen[2] & 0x20) == 0x20, (_sectionLedsRed[2] & 0x20) == 0x20);

        public LedState SectionLed20 => new LedState((_sectionLedsGreen[2] & 0x10) == 0x10, (_sectionLedsRed[2] & 0x10) == 0x10);

        public LedState SectionLed21 => new LedState((_sectionLedsGreen[2] & 8) == 8, (_sectionLedsRed[2] & 8) == 8);

        public LedState SectionLed22 => new LedState((_sectionLedsGreen[2] & 4) == 4, (_sectionLedsRed[2] & 4) == 4);

        public LedState SectionLed23 => new LedState((_sectionLedsGreen[2] & 2) == 2, (_sectionLedsRed[2] & 2) == 2);

        public LedState SectionLed24 => new LedState((_sectionLedsGreen[2] & 1) == 1, (_sectionLedsRed[2] & 1) == 1);

        #endregion Section LEDs 

        #region Guidance LEDs
        /// <summary>
        /// Guidance LEDs use the same byte and bit order as the section LEDs, but each carries a
        /// single flag.
        /// </summary>
        public LedState GuidanceLed1 => new LedState((_guidanceLedData[0] & PA_STATUS) == PA_STATUS);

        public LedState GuidanceLed2 => new LedState((_guidanceLedData[0] & 0x40) == 0x40);

        public LedState GuidanceLed3 => new LedState((_guidanceLedData[0] & 0x20) == 0x20);

        public LedState GuidanceLed4 => new LedState((_guidanceLedData[0] & 0x10) == 0x10);

        public LedState GuidanceLed5 => new LedState((_guidanceLedData[0] & 8) == 8);

        public LedState GuidanceLed6 => new LedState((_guidanceLedData[0] & 4) == 4);

        public LedState GuidanceLed7 => new LedState((_guidanceLedData[0] & 2) == 2);

        public LedState GuidanceLed8 => new LedState((_guidanceLedData[0] & 1) == 1);

        public LedState GuidanceLed9 => new LedState((_guidanceLedData[1] & PA_STATUS) == PA_STATUS);

        public LedState GuidanceLed10 => new LedState((_guidanceLedData[1] & 0x40) == 0x40);

        public LedState GuidanceLed11 => new LedState((_guidanceLedData[1] & 0x20) == 0x20);

        public LedState GuidanceLed12 => new LedState((_guidanceLedData[1] & 0x10) == 0x10);

        public LedState GuidanceLed13 => new LedState((_guidanceLedData[1] & 8) == 8);

        public LedState GuidanceLed14 => new LedState((_guidanceLedData[1] & 4) == 4);

        public LedState GuidanceLed15 => new LedState((_guidanceLedData[1] & 2) == 2);

        public LedState GuidanceLed16 => new LedState((_guidanceLedData[1] & 1) == 1);

        /// <summary>
        /// Only the top two bits of byte 2 are guidance LEDs; bits 5 and 4 are read as steering
        /// below, and bits 3 to 0 are not exposed.
        /// </summary>
        public LedState GuidanceLed17 => new LedState((_guidanceLedData[2] & PA_STATUS) == PA_STATUS);

        public LedState GuidanceLed18 => new LedState((_guidanceLedData[2] & 0x40) == 0x40);

        public LedState SteeringLeft => new LedState((_guidanceLedData[2] & 0x20) == 0x20);

        public LedState SteeringRight => new LedState((_guidanceLedData[2] & 0x10) == 0x10);

        #endregion Guidance LEDs

        #region Segment LEDs

        /// <summary>
        /// Zehntel-LED-Soll-Zustand
        /// </summary>
        public byte SegmentDeca => _segmentLeds[0];

        /// <summary>
        /// Meter-LED-Soll-Zustand
        /// </summary>
        public byte SegmentMeter => _segmentLeds[1];

        /// <summary>
        /// Zentimeter-LED-Soll-Zustand
        /// </summary>
        public byte SegmentDeci => _segmentLeds[2];
        #endregion Segment LEDs

        /// <summary>
        /// Sums the stored bytes of all four light groups, so it is true as soon as any light is on.
        /// </summary>
        public bool HasData() => _guidanceLedData.Sum(x => x) + _segmentLeds.Sum(x => x) + _sectionLedsRed.Sum(x => x) + _sectionLedsGreen.Sum(x => x) != 0;

        #region methods

        /// <summary>
        /// Applies one received message to the stored state. buflen is the count of valid bytes and
        /// must not exceed buffer.Length, because bytes 7 to 9 are read whenever it is at least 10.
        /// Type bytes that match no case fall through the switch and change nothing.
        /// </summary>
        public void Process(byte[] buffer, int buflen)
        {
            // Messages shorter than ten bytes (type at 6, payload at 7 to 9) are dropped before the
            // type byte is read.
            if (buflen < 10) return;

            // The byte is compared against int constants, so a type byte of 0x88 matches
            // PA_GUIDANCE_LEDS because both equal 136.
            switch (buffer[msg_idx_type])
            {
                // Zustand Status-Licht im Guidance-Byte
                case PA_STATUS: 
                    // A status-type message is accepted but leaves every stored array as it was.
                    break;

                // Zustand der Guidance-LEDs
                case PA_GUIDANCE_LEDS:
                    // All three bytes are overwritten, so each message carries the full set of
                    // bits, not a change to the previous one.
                    _guidanceLedData[0] = buffer[7];
                    _guidanceLedData[1] = buffer[8];
                    _guidanceLedData[2] = buffer[9];
                    break;

                // Aktuelles PA Segmentdisplay
                case PA_SEGMENT_LEDS:
                    // Byte 7 feeds SegmentDeca, byte 8 SegmentMeter and byte 9 SegmentDeci.
                    _segmentLeds[0] = buffer[7];
                    _segmentLeds[1] = buffer[8];
                    _segmentLeds[2] = buffer[9];
                    break;

                // Zustand der rote Teilbreitenlichtern 
                case PA_SECTION_LEDS_RED:
                    _sectionLedsRed[0] = buffer[7];
                    _sectionLedsRed[1] = buffer[8];
                    _sectionLedsRed[2] = buffer[9];

                    // remove previously red leds
                    _sectionLedsGreen[0] = (byte)(_sectionLedsGreen[0] - (_sectionLedsGreen[0] & _sectionLedsRed[0]));
                    // x - (x & y) equals x with y's bits cleared, because x & y holds only bits
                    // that x has, so the byte cannot underflow; e.g. green 0x0C and red 0x06 give
                    // 0x0C - 0x04 = 0x08.
                    _sectionLedsGreen[1] = (byte)(_sectionLedsGreen[1] - (_sectionLedsGreen[1] & _sectionLedsRed[1]));
                    _sectionLedsGreen[2] = (byte)(_sectionLedsGreen[2] - (_sectionLedsGreen[2] & _sectionLedsRed[2]));
                    break;

                // Zustand der grünen Teilbreitenlichtern 
                case PA_SECTION_LEDS_GREEN:
                    // Green is written before red is cleared, since the clearing below reads the
                    // new green bytes; the red case uses the same order.
                    _sectionLedsGreen[0] = buffer[7];
                    _sectionLedsGreen[1] = buffer[8];
                    _sectionLedsGreen[2] = buffer[9];

                    // remove previously green leds
                    _sectionLedsRed[0] = (byte)(_sectionLedsRed[0] - (_sectionLedsRed[0] & _sectionLedsGreen[0]));
                    _sectionLedsRed[1] = (byte)(_sectionLedsRed[1] - (_sectionLedsRed[1] & _sectionLedsGreen[1]));
                    _sectionLedsRed[2] = (byte)(_sectionLedsRed[2] - (_sectionLedsRed[2] & _sectionLedsGreen[2]));
                    break;
            }
        }

        #endregion methods


        #region Nachrichten-Typen vom Diplay
        // Gesamtformat aller Nachrichten vom PA
        private const int PA_STATUS = 0x80;

        // Nachricht spezifische 'Speicherstellen' im Buffer
        private const int msg_idx_length = 0;
        private const int msg_idx_start_data = 6;
        /// <summary>
        /// The type byte shares offset 6 with the data start, so the payload values begin one byte
        /// after it, at 7.
        /// </summary>
        private const int msg_idx_type = 6;

        #region Displayeinschaltmeldung
        /// <summary>
        /// Each type is a base number with the 0x80 bit set, giving 0x88 to 0x8B.
        /// </summary>
        private const int PA_GUIDANCE_LEDS = 0x08 + 0x80;
        private const int PA_SEGMENT_LEDS = 0x09 + 0x80;
        private const int PA_SECTION_LEDS_RED = 0x0A + 0x80;
        private const int PA_SECTION_LEDS_GREEN = 0x0B + 0x80;
        #endregion
        #endregion
    }
}
