// Example of the task-data library (003): loads TASKDATA.XML with its external files, prints its tasks,
// each partfield's boundary as WKT and one DDI sum, and saves a copy.
using System;
using System.IO;
using System.Linq;
using FensaLio.Isobus.TaskData;
using FensaLio.Isobus.TaskData.Enums;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;

namespace TaskDataExample
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TASKDATA");
            string copy = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "TASKDATA_COPY.XML");

            var factory = new TaskDataFactory();
            // An XFR names its file without extension; file names on the card may be in any case.
            factory.GetExternalFileReference += (object sender, string filename, out Stream contents) =>
            {
                string path = Directory.GetFiles(folder).FirstOrDefault(f => string.Equals(Path.GetFileName(f), filename + ".XML", StringComparison.OrdinalIgnoreCase));
                contents = path == null ? null : File.OpenRead(path);
            };

            IISO11783_TaskData taskData;
            using (Stream stream = File.OpenRead(Path.Combine(folder, "TASKDATA.XML")))
            {
                taskData = factory.CreateInstance(stream);
            }

            foreach (ITSK task in taskData.Tasks)
            {
                IPFD partField = task.PartField;
                Console.WriteLine("Task {0} \"{1}\": {2}, partfield {3}", task.Id, task.Designator, task.Status, partField == null ? "-" : partField.Designator);
                if (task.HasDataLogValuesWith(DDI.TotalArea, TimeType.Effective))
                {
                    Console.WriteLine("  {0} logged while effective: {1}", DDI.TotalArea, task.GetDataLogValuesSum(DDI.TotalArea, TimeType.Effective));
                }
            }

            foreach (IPFD partField in taskData.PartFields)
            {
                Console.WriteLine("Partfield {0} \"{1}\": {2}", partField.Id, partField.Designator, partField.GetWGS84Boundary().AsText());
            }

            ((IXmlIO)taskData).Save(copy);
            Console.WriteLine("Saved a copy to {0}", copy);
            return 0;
        }
    }
}
