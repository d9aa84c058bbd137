using System;
using System.IO;
using System.Linq;
using System.Text;
using FensaLio.Isobus.TaskData.Enums;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO;
using Xunit;
using V2 = FensaLio.Isobus.TaskData.V2;

namespace FensaLio.Isobus.TaskData.Tests
{
    public class TaskDataTests
    {
        private static readonly string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TASKDATA");

        internal static string Sample(string name)
        {
            return File.ReadAllText(Path.Combine(Folder, name));
        }

        /// <summary>A factory whose handler serves the sample external file, as a caller would.</summary>
        private static TaskDataFactory FactoryWithExternalFiles()
        {
            var factory = new TaskDataFactory();
            factory.GetExternalFileReference += (object sender, string filename, out Stream contents) =>
            {
                string path = Path.Combine(Folder, filename + ".XML");
                contents = File.Exists(path) ? File.OpenRead(path) : null;
            };
            return factory;
        }

        private static IISO11783_TaskData LoadStream(TaskDataFactory factory, string xml)
        {
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
            {
                return factory.CreateInstance(stream);
            }
        }

        private static string Save(IISO11783_TaskData taskData)
        {
            var writer = new StringWriter();
            ((IXmlIO)taskData).Save(writer);
            return writer.ToString();
        }

        // ---- jobs ----

        [Fact]
        public void CreatesAnEmptyVersion2ModelThatTakesTasksAndPartfields()
        {
            var factory = new TaskDataFactory();
            var taskData = factory.CreateInstance(2, 0);

            Assert.Empty(taskData.Tasks);
            var partField = new V2.PFD { Id = "PFD1", Designator = "Feld" };
            taskData.PartFields.Add(partField);
            var task = new V2.TSK { Id = "TSK1", PartFieldIdRef = "PFD1", Status = TaskStatus.Initial };
            taskData.Tasks.Add(task);

            Assert.Same(partField, taskData.Tasks[0].PartField);
            var reloaded = factory.CreateInstance(Save(taskData));
            Assert.Equal("TSK1", reloaded.Tasks.Single().Id);
            Assert.Equal("Feld", reloaded.Tasks[0].PartField.Designator);
        }

        [Fact]
        public void LoadsFromAStringAndNavigatesTasksPartfieldsDevicesTimesAndSums()
        {
            var taskData = new TaskDataFactory().CreateInstance(Sample("TASKDATA.XML"));

            ITSK task = taskData.Tasks.Single();
            Assert.Equal("Spritzen Weide", task.Designator);
            Assert.Same(TaskStatus.Finished, task.Status);
            Assert.Equal("Weide am Bach", task.PartField.Designator);
            Assert.Equal(2, task.Times.Count);
            Assert.Same(TimeType.Effective, task.Times[0].Type);
            Assert.Same(DDI.TotalArea, task.Times[1].DataLogValues.Single().ProcessDataDDI);
            Assert.Equal(25, task.GetDataLogValuesSum(DDI.TotalArea, TimeType.Effective));
            Assert.False(task.HasDataLogValuesWith(DDI.TotalArea, TimeType.Planned));

            IDVC device = taskData.Devices.Single();
            Assert.Equal(149, device.WorkingSetMasterNAME.ManufacturerCode);
            Assert.Same(DeviceClass.Sprayer, device.WorkingSetMasterNAME.DeviceClass);
            Assert.Equal("Spritze", device.DeviceElements.Single().Designator);
            Assert.Same(DDI.TotalArea, device.DeviceProcessData.Single().DDI);
            Assert.Same(TaskDataDataTransferOrigin.Mics, taskData.Origin);
        }

        [Fact]
        public void LoadsALargeStreamAndMergesItsExternalFile()
        {
            // Over 4 KB with umlauts in the first 4 KB: version detection reads ahead of the rewind.
            string customers = string.Concat(Enumerable.Range(2, 80).Select(i => "\n  <CTR A=\"CTR" + i + "\" B=\"Kunde Müller " + i + "\"/>"));
            string xml = Sample("TASKDATA.XML").Replace("<CTR A=\"CTR1\" B=\"Hof Müller\"/>", "<CTR A=\"CTR1\" B=\"Hof Müller\"/>" + customers);
            Assert.True(Encoding.UTF8.GetByteCount(xml) > 4096);

            var taskData = LoadStream(FactoryWithExternalFiles(), xml);

            Assert.Equal(new[] { "TSK1", "TSK2" }, taskData.Tasks.Select(t => t.Id));
            Assert.Equal("Düngen Acker", taskData.Tasks[1].Designator);
            Assert.Equal("Acker am Wald", taskData.Tasks[1].PartField.Designator);
            Assert.Equal(2, taskData.PartFields.Count);
        }

        [Fact]
        public void SavesAndLoadsTheSavedFileBack()
        {
            var taskData = LoadStream(FactoryWithExternalFiles(), Sample("TASKDATA.XML"));
            string file = Path.Combine(Path.GetTempPath(), "td-" + Guid.NewGuid().ToString("N") + ".XML");
            try
            {
                ((IXmlIO)taskData).Save(file);
                IISO11783_TaskData reloaded;
                using (var stream = File.OpenRead(file))
                {
                    reloaded = new TaskDataFactory().CreateInstance(stream);
                }

                Assert.Equal(taskData.Tasks.Select(t => t.Designator), reloaded.Tasks.Select(t => t.Designator));
                Assert.Equal(25, reloaded.Tasks[0].GetDataLogValuesSum(DDI.TotalArea, TimeType.Effective));
                Assert.Equal(taskData.PartFields[1].GetWGS84Boundary(), reloaded.PartFields[1].GetWGS84Boundary());
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void GivesGeometryAsWktAndTakesItBack()
        {
            var taskData = LoadStream(FactoryWithExternalFiles(), Sample("TASKDATA.XML"));
            IPFD field = taskData.PartFields[0], withHole = taskData.PartFields[1];
            Assert.Equal("POLYGON ((7.1 52.1, 7.2 52.1, 7.2 52.2, 7.1 52.1))", field.GetWGS84Boundary().AsText());
            Assert.Single(((Polygon)withHole.GetWGS84Boundary()).Holes);

            const string polygon = "POLYGON ((8 50, 9 50, 9 51, 8 51, 8 50), (8.2 50.2, 8.4 50.2, 8.4 50.4, 8.2 50.2))";
            field.Polygons[0].FromWGS84WellKnownText(polygon);
            Assert.Equal(new WKTReader().Read(polygon), field.GetWGS84Boundary());
            Assert.Equal(new WKTReader().Read(polygon), new WKTReader().Read(field.Polygons[0].AsWGS84WellKnownText()));

            IPNT point = ((V2.LSG)field.Polygons[0].LineStrings[0]).PNT[0];
            point.FromWGS84WellKnownText("POINT (8.5 53.25)");
            Assert.Equal(53.25m, point.Latitude);
            Assert.Equal(8.5m, point.Longitude);

            var line = new V2.LSG { Type = LineStringType.GuidancePath };
            line.FromWGS84WellKnownText("LINESTRING (8 50, 8.1 50.1)");
            Assert.Equal("LINESTRING (8 50, 8.1 50.1)", line.GetWGS84Geography().AsText());
            Assert.Throws<ArgumentException>(() => line.FromWGS84WellKnownText(polygon));
        }
    }
}
