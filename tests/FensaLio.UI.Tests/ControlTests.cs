using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FensaLio.UI.Controls;
using Xunit;
using Menu = FensaLio.UI.Controls.Menu;
using MenuItem = FensaLio.UI.Controls.MenuItem;
using StatusBar = FensaLio.UI.Controls.StatusBar;

namespace FensaLio.UI.Tests
{
    public class ControlTests
    {
        private class TestHeaderBar : HeaderBar
        {
            public GradientButton Help { get { return btnHelp; } }
            public GradientButton ConnectButton { get { return btnConnect; } }
        }

        [Fact]
        public void HeaderBarButtonsRaiseTheirEventsAndShowTheConnectState()
        {
            using (var bar = new TestHeaderBar())
            {
                int help = 0, connect = 0;
                bar.HelpButtonClick += (sender, e) => help++;
                bar.ConnectButtonClick += (sender, e) => connect++;

                bar.Help.PerformClick();
                bar.ConnectButton.PerformClick();
                bar.ConnectButtonState = HeaderBar.ConnectState.RemoteIsobus;

                Assert.Equal(new[] { 1, 1 }, new[] { help, connect });
                Assert.Equal("Help", bar.HelpButtonText);
                Assert.Equal(7, bar.ConnectButton.ImageIndex);
            }
        }

        [Fact]
        public void HeaderBarButtonIsPaintedInItsOwnColoursWhenTheMouseIsOverIt()
        {
            using (var bar = new TestHeaderBar())
            using (var image = new Bitmap(bar.Help.Width, bar.Help.Height))
            using (Graphics g = Graphics.FromImage(image))
            {
                // the header's dark background under the transparent button and its white label
                g.Clear(Color.DimGray);
                UiTest.Raise(bar.Help, "OnMouseEnter", EventArgs.Empty);
                UiTest.Raise(bar.Help, "OnPaint", new PaintEventArgs(g, bar.Help.ClientRectangle));

                int background = Enumerable.Range(0, image.Width).Sum(x => Enumerable.Range(0, image.Height).Count(y => image.GetPixel(x, y).ToArgb() == Color.DimGray.ToArgb()));
                Assert.True(background > image.Width * image.Height / 2, background + " of " + image.Width * image.Height + " pixels show the background");
            }
        }

        private static Menu CreateMenu(out MenuCategory category)
        {
            var menu = new Menu { UserLevel = 1 };
            category = menu.AddCategory("Simulator", null, 1);
            category.AddMenuItem("Settings", 1, 1u);
            category.AddMenuItem("Expert", 2, 2u);
            category.AddMenuItem("Implement <%name%> at <%speed%>", 3, 1u).ShowDeactivated = false;
            category.AddMenuItem("Support", 4, 1u);
            return menu;
        }

        [Fact]
        public void MenuShowsTheItemsOfTheUserLevelAndActivationWithTheirParameters()
        {
            MenuCategory category;
            using (Menu menu = CreateMenu(out category))
            {
                var selected = new System.Collections.Generic.List<string>();
                menu.MenuItemSelected += (sender, e) => selected.Add(e.MenuItem.DisplayText);
                menu.Parameters["name"].Value = "Sprayer";
                menu.Parameters["speed"].Value = "12";
                ListBox list = UiTest.Child<ListBox>(menu);

                menu.SetActiveCategory(category);
                string[] deactivated = list.Items.Cast<MenuItem>().Select(item => item.ToString()).ToArray();
                menu.Activated = true;
                menu.SetActiveCategory(category);

                Assert.Equal(new[] { "Settings", "Support" }, deactivated);
                Assert.Equal(new[] { "Settings", "Implement Sprayer at 12", "Support" }, list.Items.Cast<MenuItem>().Select(item => item.ToString()));
                Assert.Equal("Simulator", menu.Header.Title);
                Assert.Equal(new[] { "Settings", "Settings" }, selected);
            }
        }

        [Fact]
        public void MenuSelectsAndHidesItemsByTheirPlaceAmongTheVisibleItems()
        {
            MenuCategory category;
            using (Menu menu = CreateMenu(out category))
            {
                menu.Activated = true;
                menu.SetActiveCategory(category);
                ListBox list = UiTest.Child<ListBox>(menu);

                menu.SetActiveItem(4);
                Assert.Equal("Support", menu.ActiveItem.Text);
                menu.SetActiveItem(category, 3);
                Assert.Equal(3, menu.ActiveItem.Command);

                menu.HideItem(1);
                Assert.Equal(new[] { "Implement <%name%> at <%speed%>", "Support" }, list.Items.Cast<MenuItem>().Select(item => item.ToString()));
                Assert.Equal(2, menu.MenuItems.Count);

                // hidden items stay out when the category is filled again, until they are shown
                menu.SetActiveCategory(category);
                Assert.Equal(new[] { "Implement <%name%> at <%speed%>", "Support" }, list.Items.Cast<MenuItem>().Select(item => item.ToString()));
                menu.ShowMenuItem(3, false);
                Assert.Equal(new[] { "Support" }, list.Items.Cast<MenuItem>().Select(item => item.ToString()));
                Assert.Equal(4, menu.ActiveItem.Command);
                menu.ShowItem(1);
                Assert.Equal(new[] { "Settings", "Support" }, list.Items.Cast<MenuItem>().Select(item => item.ToString()));
            }
        }

        [Fact]
        public void MenuParameterChangeUpdatesEveryItemWithAllItsParameters()
        {
            MenuCategory category;
            using (Menu menu = CreateMenu(out category))
            {
                category.AddMenuItem("Speed <%speed%>", 5, 1u);
                menu.Activated = true;
                menu.Parameters["name"].Value = "Sprayer";
                menu.Parameters["speed"].Value = "12";
                menu.SetActiveCategory(category);

                menu.HandleParameterValueChanged(this, "<%speed%>", "8");

                Assert.Equal("Implement Sprayer at 8", category.MenuItems[2].DisplayText);
                Assert.Equal("Speed 8", category.MenuItems[4].DisplayText);
                menu.ClearMenu();
                menu.SetCulture(System.Globalization.CultureInfo.InvariantCulture);
                Assert.Empty(UiTest.Child<ListBox>(menu).Items);
            }
        }

        [Fact]
        public void StatusBarAndIndicatorShowTheImageOfTheirState()
        {
            using (var status = new StatusBar())
            {
                Indicator isobus = UiTest.Field<Indicator>(status, "indIsobus");
                PictureBox picture = UiTest.Child<PictureBox>(isobus);

                status.IsobusState = Indicator.IndicatorState.Ok;
                Assert.Same(isobus.ImageOk, picture.Image);
                status.IsobusState = Indicator.IndicatorState.Error;
                Assert.Same(isobus.ImageError, picture.Image);

                // A new set of images on an unshown indicator is shown at once, for the state it is in.
                var images = new Image[] { new Bitmap(2, 2), new Bitmap(2, 2), new Bitmap(2, 2) };
                var watch = Stopwatch.StartNew();
                isobus.SetImages(images[0], images[1], images[2]);
                Assert.True(watch.ElapsedMilliseconds < 1000, watch.ElapsedMilliseconds + " ms");
                Assert.Same(images[1], picture.Image);
            }
        }

        [Fact]
        public void InfoPanelCreatedForATileGrowsWithItsText()
        {
            using (var form = new Form { Width = 400 })
            {
                form.Show();
                InfoPanel small = ThreadUtil.CreateInfoPanel(form, new Padding(4), null, "a", "Title", "Short", 8);
                InfoPanel large = ThreadUtil.CreateInfoPanel(form, new Padding(4), null, "b", "Title", string.Join(" ", Enumerable.Repeat("Many words of text.", 30)), 8);

                Assert.Equal("Title", small.Title);
                Assert.True(large.Height > small.Height, large.Height + " <= " + small.Height);
            }
        }

        [Fact]
        public void ActivationCodeTextBoxGroupsTheCodeWithDashes()
        {
            using (var box = new ActivationCodeTextBox())
            {
                box.Text = "ABCDEFGHIJK";
                Assert.Equal("ABCDE-FGHIJ-K", box.Text);
                box.GroupLength = 4;
                box.Text = "ABC-DEFGH";
                Assert.Equal("ABCD-EFGH", box.Text);
            }
        }

        [Fact]
        public void EditableListViewEditsACellAndEnterSavesIt()
        {
            using (var form = new Form())
            {
                var list = new EditableListView { View = View.Details, Dock = DockStyle.Fill };
                list.Columns.Add("Key", 100);
                list.Columns.Add("Value", 100);
                list.Items.Add(new ListViewItem(new[] { "Host", "old" }));
                list.Items.Add(new ListViewItem(new[] { "Port", "80" }));
                form.Controls.Add(list);
                form.Show();
                list.Items[0].Selected = true;
                Rectangle cell = list.Items[0].SubItems[1].Bounds;

                UiTest.Raise(list, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, cell.X + 5, cell.Y + 2, 0));
                TextBox editor = UiTest.Child<TextBox>(list);
                Assert.True(UiTest.PumpUntil(() => editor.Visible && editor.ContainsFocus), "editor not shown");
                editor.Text = "new";
                UiTest.Raise(editor, "OnKeyPress", new KeyPressEventArgs('\r'));
                UiTest.PumpUntil(() => !editor.Visible);

                Assert.Equal("new", list.Items[0].SubItems[1].Text);
                Assert.False(editor.Visible);

                // the list losing focus later, with another row selected, writes nothing into that row
                list.Items[0].Selected = false;
                list.Items[1].Selected = true;
                UiTest.Raise(list, "OnLostFocus", EventArgs.Empty);
                Assert.Equal("80", list.Items[1].SubItems[1].Text);
            }
        }

        [Fact]
        public void DoubleBufferedListViewDrawsItsNoItemsTextWhenItPaints()
        {
            using (var list = new DoubleBufferedListView { Size = new Size(200, 100), GetNoRecordsTextPoint = () => new Point(0, 0) })
            {
                var itemControl = UiTest.Field<Control>(list, "item_control");
                using (var image = new Bitmap(200, 100))
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    UiTest.Raise(itemControl, "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, 200, 100)));

                    bool drawn = Enumerable.Range(0, 60).Any(x => Enumerable.Range(0, 15).Any(y => image.GetPixel(x, y).GetBrightness() < 0.5));
                    Assert.True(drawn, "no text drawn");
                }
            }
        }
    }
}
