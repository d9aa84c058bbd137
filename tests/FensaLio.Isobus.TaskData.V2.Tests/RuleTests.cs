using System;
using System.Globalization;
using Xunit;
using V2 = FensaLio.Isobus.TaskData.V2;

namespace FensaLio.Isobus.TaskData.Tests
{
    /// <summary>The rules the jobs rest on: time values.</summary>
    public class RuleTests
    {
        [Fact]
        public void TimeValuesKeepTheirInstantWithTheirOffset()
        {
            var root = V2.ISO11783_TaskData.Parse(TaskDataTests.Sample("TASKDATA.XML"));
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
