using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;
using V2 = FensaLio.Isobus.TaskData.V2;

namespace FensaLio.Isobus.TaskData.Tests
{
    /// <summary>The rules the jobs rest on: attribute values, the merge of lists, time values.</summary>
    public class RuleTests
    {
        private static readonly string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TASKDATA");

        [Fact]
        public void AttributeValuesAreReadAndWrittenInTheirXsdForm()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var dlv = V2.DLV.Parse("<DLV A=\"00ab\" B=\"-7\"/>");
                Assert.Equal(new byte[] { 0x00, 0xAB }, dlv.A);
                Assert.Equal(-7L, dlv.B);
                dlv.A = new byte[] { 0x01, 0xAB, 0xFF };
                Assert.Equal("01ABFF", dlv.Untyped.Attribute("A").Value);
                Assert.Null(dlv.D);

                var pnt = new V2.PNT { Latitude = 52.125m };
                Assert.Equal("52.125", pnt.Untyped.Attribute("C").Value);
                pnt.B = "Ecke";
                pnt.B = null;
                Assert.Null(pnt.Untyped.Attribute("B"));
                Assert.ThrowsAny<Exception>(() => pnt.Longitude);
                Assert.ThrowsAny<Exception>(() => V2.DLV.Parse("<DLV A=\"0074\" B=\"zehn\"/>").B);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void MergedListsCopyForeignElementsAndKeepTheirOwn()
        {
            var root = V2.ISO11783_TaskData.Parse(File.ReadAllText(Path.Combine(Folder, "TASKDATA.XML")));
            var external = V2.ExternalFile.XRoot.Load(Path.Combine(Folder, "TSK00002.XML"));
            V2.TSK own = root.TSK[0];

            root.TSK = root.TSK.Concat(external.XFC.TSK).ToList();

            Assert.Same(own, root.TSK[0]);
            Assert.Equal(new[] { "TSK1", "TSK2" }, root.Untyped.Elements("TSK").Select(e => (string)e.Attribute("A")));
            Assert.Single(external.XFC.TSK);
            Assert.NotSame(external.XFC.TSK[0].Untyped, root.TSK[1].Untyped);
            root.TSK.RemoveAt(0);
            Assert.Equal("TSK2", root.TSK.Single().Id);
        }

        [Fact]
        public void TimeValuesKeepTheirInstantWithTheirOffset()
        {
            var root = V2.ISO11783_TaskData.Parse(File.ReadAllText(Path.Combine(Folder, "TASKDATA.XML")));
            V2.TIM time = root.TSK[0].TIM[0];
            Assert.Equal(new DateTimeOffset(2020, 5, 1, 8, 0, 0, TimeSpan.Zero), time.Start);

            var start = new DateTimeOffset(2021, 3, 2, 10, 0, 0, TimeSpan.FromHours(5));
            time.Start = start;
            time.Stop = null;

            Assert.Equal(start, time.Start);
            Assert.Equal(start, DateTimeOffset.Parse(time.Untyped.Attribute("A").Value, CultureInfo.InvariantCulture));
            Assert.Null(time.Stop);
        }
    }
}
