using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FensaLio.Common.IsoMatchSimulator;
using FensaLio.UI.Terminals.Models;
using FensaLio.UI.Views.Controllers;

namespace FensaLio.IsoMatchSimulator.Views
{
    /// <summary>
    /// The "select devices" view: the implements to simulate, Start and Stop for the selected one, the
    /// running simulations and the terminal platforms.
    /// </summary>
    public class SelectDevicesController : ControllerBase
    {
        public SelectDevicesController(SimulatorController controller)
        {
            Model = new SelectDevicesModel();
            View = new SelectDevicesView(controller);
        }

        public override void Refresh()
        {
            ((SelectDevicesView)View).ShowImplements();
        }
    }

    public class SelectDevicesView : UserControl
    {
        private readonly SimulatorController _controller;
        private readonly ListView _implements = new ListView { View = System.Windows.Forms.View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false, Dock = DockStyle.Fill };
        private readonly ListBox _running = new ListBox { Dock = DockStyle.Fill };
        private readonly ListView _platforms = new ListView { View = System.Windows.Forms.View.LargeIcon, MultiSelect = false, HideSelection = false, Dock = DockStyle.Fill };
        private readonly Button _start = new Button { Text = "Start", Width = 90 };
        private readonly Button _stop = new Button { Text = "Stop", Width = 90 };
        private readonly Button _startTerminal = new Button { Text = "Start terminal", AutoSize = true, Enabled = false };

        public SelectDevicesView(SimulatorController controller)
        {
            _controller = controller;
            Dock = DockStyle.Fill;

            _implements.Columns.Add("Implement", 220);
            _implements.Columns.Add("Name", 160);
            _implements.Columns.Add("Version", 80);

            var images = new ImageList { ImageSize = new Size(64, 64), ColorDepth = ColorDepth.Depth32Bit };
            _platforms.LargeImageList = images;
            foreach (var platform in FensaLio.Common.Enumeration<int>.GetAll<TerminalPlatform>().Where(p => p.Visible))
            {
                images.Images.Add(platform.DisplayName, platform.ThumbNail ?? new Bitmap(64, 64));
                _platforms.Items.Add(new ListViewItem(platform.DisplayName, platform.DisplayName) { Tag = platform });
            }
            _platforms.SelectedIndexChanged += (s, e) => _startTerminal.Enabled = SelectedPlatform != null;
            _startTerminal.Click += (s, e) => _controller.StartMachine(SelectedPlatform);

            _start.Click += (s, e) => RaiseForSelected(_controller.SimulationHandler.StartSimulation);
            _stop.Click += (s, e) => RaiseForSelected(_controller.SimulationHandler.StopSimulation);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill };
            buttons.Controls.Add(_start);
            buttons.Controls.Add(_stop);
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 4 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40));
            layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 24));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 60));
            layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 32));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 40));
            layout.Controls.Add(new Label { Text = "Implements", Dock = DockStyle.Fill }, 0, 0);
            layout.Controls.Add(new Label { Text = "Running simulations", Dock = DockStyle.Fill }, 1, 0);
            layout.Controls.Add(_implements, 0, 1);
            var right = new TableLayoutPanel { Dock = DockStyle.Fill, RowCount = 2 };
            right.RowStyles.Add(new RowStyle(SizeType.Absolute, 36));
            right.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            right.Controls.Add(buttons, 0, 0);
            right.Controls.Add(_running, 0, 1);
            layout.Controls.Add(right, 1, 1);
            var platformBar = new FlowLayoutPanel { Dock = DockStyle.Fill, Margin = new Padding(0) };
            platformBar.Controls.Add(new Label { Text = "Terminal platform", AutoSize = true });
            platformBar.Controls.Add(_startTerminal);
            layout.Controls.Add(platformBar, 0, 2);
            layout.Controls.Add(_platforms, 0, 3);
            layout.SetColumnSpan(_platforms, 2);
            Controls.Add(layout);

            var implements = _controller.ImplementsHandler;
            implements.ImplementListAdded += (s, e) => this.OnUiThread(ShowImplements);
            implements.ImplementAdded += (s, e) => this.OnUiThread(ShowImplements);
            implements.ImplementUpdated += (s, e) => this.OnUiThread(ShowImplements);
            implements.ImplementRemoved += (s, e) => this.OnUiThread(ShowImplements);

            // Raised after every start and stop.
            _controller.SimulationHandler.NumberSimulationsChanged += (s, e) => this.OnUiThread(ShowRunning);

            // ControllerBase creates the view's window before the view is placed in the main window; a fill before the
            // main window is shown then leaves the list's column header stacked below its rows, and a fill once the
            // view is visible puts it back on top.
            VisibleChanged += (s, e) => { if (Visible) ShowImplements(); };
        }

        public TerminalPlatform SelectedPlatform
        {
            get { return _platforms.SelectedItems.Count > 0 ? (TerminalPlatform)_platforms.SelectedItems[0].Tag : null; }
        }

        public void ShowImplements()
        {
            string selected = _implements.SelectedItems.Count > 0 ? ListNameOf(_implements.SelectedItems[0]) : null;
            _implements.BeginUpdate();
            _implements.Items.Clear();
            _implements.Items.AddRange(_controller.ImplementsHandler.GetImplementsDetails());
            foreach (ListViewItem item in _implements.Items)
                item.Selected = ListNameOf(item) == selected;
            _implements.EndUpdate();
        }

        public void ShowRunning()
        {
            _running.Items.Clear();
            var active = _controller.SimulationHandler.GetActiveSimulations();
            if (active != null)
                _running.Items.AddRange(active.Select(a => (object)a.ListName).ToArray());
        }

        private void RaiseForSelected(Action<object, SimulationEventArgs> action)
        {
            if (_implements.SelectedItems.Count == 0)
                return;

            var implement = _controller.ImplementsHandler.GetImplementByListName(ListNameOf(_implements.SelectedItems[0]));
            if (implement != null)
                action(this, new SimulationEventArgs(implement));
        }

        /// <summary>
        /// The handler's key of a row, the ListName of its name and version.
        /// </summary>
        private static string ListNameOf(ListViewItem item)
        {
            return new SimSoftProperties { Name = item.SubItems[1].Text, Version = item.SubItems[2].Text }.ListName;
        }
    }
}
