using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FensaLio.UI;
using FensaLio.UI.Views.Controllers;

namespace FensaLio.IsoMatchSimulator.Views
{
    /// <summary>
    /// The updates view: the news tiles (available updates, connected devices) that its NewsController keeps,
    /// and the newest release notes.
    /// </summary>
    public class UpdatesView : UserControl
    {
        private readonly FlowLayoutPanel _tiles = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 90 };
        private readonly TextBox _notes = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        public UpdatesView(SimulatorController controller)
        {
            Dock = DockStyle.Fill;
            Controls.Add(_notes);
            Controls.Add(_tiles);

            News = new NewsController(this) { FileManager = controller.FileManager };
            News.NewsItemChanged += (name, change) => this.OnUiThread(() => ShowTile(name));
            News.ClearReleaseNotes += () => this.OnUiThread(() => _notes.Clear());
            News.ReleaseNotesChanged += note => this.OnUiThread(() => _notes.AppendText(note.Header + note.Text));
            News.Refresh();
        }

        public NewsController News { get; private set; }

        private void ShowTile(string name)
        {
            var item = News.GetNewsItem(name);
            if (item == null)
                return;

            var tile = _tiles.Controls[name] as Label;
            if (tile == null)
            {
                tile = new Label { Name = name, Size = new Size(280, 80), BorderStyle = BorderStyle.FixedSingle, ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleRight };
                _tiles.Controls.Add(tile);
                var ordered = _tiles.Controls.Cast<Control>().OrderBy(c => c.Name).ToList();
                for (int i = 0; i < ordered.Count; i++)
                    _tiles.Controls.SetChildIndex(ordered[i], i);
            }
            tile.Image = item.Image;
            tile.Text = item.Title + "\n" + item.Content;
        }
    }
}
