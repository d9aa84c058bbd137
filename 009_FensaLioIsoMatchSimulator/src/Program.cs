using System;
using System.IO;
using System.Windows.Forms;
using FensaLio.Common.Logging;
using FensaLio.IsoMatchSimulator.Views;

namespace FensaLio.IsoMatchSimulator
{
    public static class Program
    {
        /// <summary>
        /// The program's start: the controller lays out the folders and creates the handlers, the main
        /// window subscribes to them, then the implements are loaded and the updates started.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "template");
            using (var controller = new SimulatorController(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                                                            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), template))
            {
                Application.ThreadException += (s, e) => Log.Instance.Write(LogLevel.Error, e.Exception, "Unhandled exception");
                var mainForm = new MainForm(controller);
                controller.Start();
                controller.CheckRemoteConnection();
                Application.Run(mainForm);
            }
        }
    }
}
