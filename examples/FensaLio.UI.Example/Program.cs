using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FensaLio.Common;
using FensaLio.UI.Controls;
using FensaLio.UI.Dialogs;
using FensaLio.UI.Terminals;
using FensaLio.UI.Terminals.Models;
using FensaLio.UI.Views.Controllers;
using Menu = FensaLio.UI.Controls.Menu;
using StatusBar = FensaLio.UI.Controls.StatusBar;

namespace FensaLio.UI.Example
{
    /// <summary>
    /// Opens a window with the UI library's controls, then shows each dialog in turn and, for the
    /// platform named on the command line, the terminal window. With --seconds N every window
    /// closes itself after N seconds.
    /// Usage: FensaLio.UI.Example.exe [platform] [--seconds N]
    /// </summary>
    internal static class Program
    {
        private static int _seconds;

        [STAThread]
        private static int Main(string[] args)
        {
            int at = Array.IndexOf(args, "--seconds");
            if (at >= 0)
            {
                _seconds = int.Parse(args[at + 1]);
                args = args.Where((arg, index) => index != at && index != at + 1).ToArray();
            }

            TerminalPlatform platform = null;
            if (args.Length > 0)
            {
                var platforms = Enumeration<int>.GetAll<TerminalPlatform>().Where(p => p.Visible).ToList();
                platform = platforms.FirstOrDefault(p => p.DisplayName == args[0]);
                if (platform == null)
                {
                    Console.Error.WriteLine("Unknown platform {0}; one of: {1}", args[0], string.Join(", ", platforms));
                    return 1;
                }
            }

            Form main = CreateMainWindow();
            main.Shown += (sender, e) => main.BeginInvoke(new MethodInvoker(() =>
            {
                ShowDialogs(main);
                if (platform != null)
                {
                    ShowTerminal(main, platform);
                }
                CloseLater(main);
            }));
            Application.Run(main);
            return 0;
        }

        private static Form CreateMainWindow()
        {
            var main = new Form { Text = "FensaLio.UI example", ClientSize = new Size(1000, 640), StartPosition = FormStartPosition.CenterScreen };

            var header = new HeaderBar { Dock = DockStyle.Top, BackColor = Color.DimGray, ConnectButtonState = HeaderBar.ConnectState.LocalIsobus };
            header.ConnectButtonClick += (sender, e) => Console.WriteLine("HeaderBar: Connect clicked");

            var status = new StatusBar { Dock = DockStyle.Bottom, StatusMessage = "Ready", CanStatus = "CAN: ok", IsobusStatus = "ISOBUS: 2 devices", VpnAvailable = true };
            status.IsobusState = Indicator.IndicatorState.Ok;
            status.InternetState = Indicator.IndicatorState.Error;

            var menu = new Menu { Dock = DockStyle.Left, Width = 210, UserLevel = 1, Activated = true };
            MenuCategory simulator = menu.AddCategory("Simulator", null, 1);
            simulator.AddMenuItem("Settings", 1, 1u);
            simulator.AddMenuItem("Implement <%name%> at <%speed%> km/h", 2, 1u);
            menu.AddCategory("Help", null, 1).AddMenuItem("Support", 3, 1u);
            menu.Parameters["name"].Value = "Sprayer";
            menu.Parameters["speed"].Value = "12";
            menu.MenuItemSelected += (sender, e) => Console.WriteLine("Menu: {0} selected", e.MenuItem.DisplayText);
            menu.SetActiveCategory(simulator);

            var content = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, Padding = new Padding(8) };
            var news = new FlowLayoutPanel { Size = new Size(420, 180), FlowDirection = FlowDirection.TopDown };
            var activation = new ActivationCodeTextBox { Width = 300, Text = "ABCDEFGHIJK" };
            var empty = new DoubleBufferedListView { View = View.Details, Size = new Size(420, 80) };
            empty.Columns.Add("Empty list", 400);
            var editable = new EditableListView { View = View.Details, Size = new Size(420, 80) };
            editable.Columns.Add("Key", 200);
            editable.Columns.Add("Value (double-click to edit)", 200);
            editable.Items.Add(new ListViewItem(new[] { "Host", "localhost" }));
            var languages = new LanguageComboBox { Width = 200 };
            languages.Items.Add(new DropDownItem("en", "English", FensaLio.UI.Resources.Images.flag_en.Get()));
            languages.Items.Add(new DropDownItem("de", "Deutsch", FensaLio.UI.Resources.Images.flag_de.Get()));
            ThreadUtil.LanguageComboBoxFindText(languages, "en");
            var progress = new FensaLioProgressBar { Width = 300, Value = 40 };
            content.Controls.AddRange(new Control[] { news, activation, empty, editable, languages, progress });

            main.Controls.Add(content);
            main.Controls.Add(menu);
            main.Controls.Add(status);
            main.Controls.Add(header);

            // The news tiles come from a NewsController; this panel is its view.
            var controller = new NewsController(news);
            controller.NewsItemChanged += (name, change) =>
            {
                var item = controller.GetNewsItem(name);
                news.Controls.RemoveByKey(name);
                ThreadUtil.CreateInfoPanel(news, new Padding(4), item.Image, name, item.Title, item.Content, 8);
            };
            main.Load += (sender, e) =>
            {
                controller.Refresh();
                controller.OnRemoteUpdatesCompleted(true, 12, 3);
            };
            return main;
        }

        private static void ShowDialogs(Form owner)
        {
            using (var logon = new LogonDialog())
            {
                DialogResult result = Show(logon, owner);
                Console.WriteLine("LogonDialog: {0}, PIN \"{1}\", remember me {2}", result, logon.Password, logon.RememberMe);
            }
            using (var connect = new ConnectDialog { HostAddress = "localhost" })
            {
                connect.IsobusLocalClicked += (sender, e) => Console.WriteLine("ConnectDialog: local ISOBUS");
                connect.IsobusRemoteClicked += (sender, e) => Console.WriteLine("ConnectDialog: remote ISOBUS");
                DialogResult result = Show(connect, owner);
                Console.WriteLine("ConnectDialog: {0}, remote {1}, partner \"{2}\", host \"{3}\"", result, connect.IsRemoteConnection, connect.PartnerId, connect.HostAddress);
            }
            using (var remote = new RemoteConnectDialog())
            {
                DialogResult result = Show(remote, owner);
                Console.WriteLine("RemoteConnectDialog: {0}, partner \"{1}\"", result, remote.PartnerId);
            }
            using (var message = new MessageDialog("The implement data has changed. Save the changes before the simulator closes? Unsaved changes to the task data, the implements and the settings are lost otherwise.",
                "Example", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                Console.WriteLine("MessageDialog: {0}", Show(message, owner));
            }
        }

        private static void ShowTerminal(Form owner, TerminalPlatform platform)
        {
            using (var terminal = new IMTDialog(platform))
            {
                terminal.KeyPadKeyDown += (sender, e) => Console.WriteLine("Terminal: key {0} down", e.KeyCode);
                terminal.KeyPadKeyUp += (sender, e) => Console.WriteLine("Terminal: key {0} up", e.KeyCode);
                Console.WriteLine("Terminal: {0} at {1}, bezel {2}, screen area {3}", platform, terminal.Terminal.Zoom, terminal.Terminal.TerminalBezelSize, terminal.Terminal.VMCanvasBounds);
                CloseLater(terminal);
                ((IIMTDialog)terminal).ShowDialog(owner);
            }
        }

        private static DialogResult Show(Form dialog, Form owner)
        {
            Console.WriteLine("Showing {0}", dialog.GetType().Name);
            CloseLater(dialog);
            return dialog.ShowDialog(owner);
        }

        private static void CloseLater(Form form)
        {
            if (_seconds <= 0)
            {
                return;
            }
            var timer = new Timer { Interval = _seconds * 1000 };
            timer.Tick += (sender, e) =>
            {
                timer.Dispose();
                form.Close();
            };
            if (form.Visible)
            {
                timer.Start();
            }
            else
            {
                form.Shown += (sender, e) => timer.Start();
            }
        }
    }
}
