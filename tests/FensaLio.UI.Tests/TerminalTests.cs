using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FensaLio.Common;
using FensaLio.UI.Terminals;
using FensaLio.UI.Terminals.Models;
using Xunit;

namespace FensaLio.UI.Tests
{
    public class TerminalTests
    {
        private static IEnumerable<TerminalPlatform> Platforms
        {
            get { return Enumeration<int>.GetAll<TerminalPlatform>().Where(p => p.Visible); }
        }

        [Fact]
        public void TerminalPropertiesPicksTheZoomThatFitsTheScreen()
        {
            TerminalProperties normal = TerminalProperties.GetMostAppropriate(TerminalPlatform.IMT2, new Size(1280, 1024));

            Assert.Equal(FormSize.Normal, TerminalProperties.GetMostAppropriate(normal, new Size(1280, 1024)).Zoom);
            Assert.Equal(FormSize.Maximized, normal.GetNextFittingTerminalProperties(new Size(1920, 1300)).Zoom);
            Assert.Equal(FormSize.Minimized, normal.GetNextFittingTerminalProperties(new Size(1280, 1024)).Zoom);
            // Nothing fits a tiny screen: the smallest zoom is the answer.
            Assert.Equal(FormSize.Minimized, normal.GetNextFittingTerminalProperties(new Size(320, 240)).Zoom);
            foreach (FormSize zoom in new[] { FormSize.Minimized, FormSize.Normal, FormSize.Maximized })
            {
                Assert.Equal(zoom, TerminalProperties.GetTerminalProperties(TerminalPlatform.KTTwelveInchCVT, zoom).Zoom);
                Assert.Equal(zoom, TerminalProperties.GetTerminalProperties(TerminalPlatform.KTSevenInchCVT, zoom).Zoom);
            }
        }

        [Fact]
        public void TerminalWindowOpensForEachPlatformWithItsBezelAndScreenArea()
        {
            foreach (TerminalPlatform platform in Platforms)
            {
                using (var dialog = new IMTDialog(platform))
                {
                    dialog.Show();
                    TerminalProperties terminal = dialog.Terminal;
                    Control transformer = UiTest.Field<Control>(dialog, "alphaFormTransformer1");
                    Panel canvas = UiTest.Child<Panel>(dialog);

                    Assert.Equal(platform, terminal.Platform);
                    Assert.Equal(terminal.TerminalBezelSize, dialog.ClientSize);
                    Assert.Equal(terminal.TerminalBezelSize, transformer.BackgroundImage.Size);
                    Assert.Equal(terminal.VMCanvasBounds, canvas.Bounds);
                    Assert.Equal(terminal.VMCanvasSize, canvas.BackgroundImage.Size);
                }
            }
        }

        [Fact]
        public void TerminalWindowTurnsKeypadClicksIntoKeyDownAndUp()
        {
            using (var dialog = new IMTDialog(TerminalPlatform.IMTGo))
            {
                dialog.Show();
                var keys = new List<string>();
                dialog.KeyPadKeyDown += (sender, e) => keys.Add("down " + e.KeyCode);
                dialog.KeyPadKeyUp += (sender, e) => keys.Add("up " + e.KeyCode);
                Control transformer = UiTest.Field<Control>(dialog, "alphaFormTransformer1");
                TerminalKey key = dialog.Terminal.KeyPad.Single(k => k.KeyCode == Keys.NumPad5);
                Point center = new Point(key.Bounds.X + key.Bounds.Width / 2, key.Bounds.Y + key.Bounds.Height / 2);

                UiTest.Raise(transformer, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, center.X, center.Y, 0));
                UiTest.Raise(transformer, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, center.X, center.Y, 0));

                Assert.Equal(new[] { "down NumPad5", "up NumPad5" }, keys);
                Assert.Equal(0x4C, key.ScanCode);
            }
        }

        [Fact]
        public void RotaryTurnsDragsWheelTurnsAndClicksIntoKeys()
        {
            using (var dialog = new IMTDialog(TerminalPlatform.IMTGo))
            {
                dialog.Show();
                var keys = new List<Keys>();
                dialog.KeyPadKeyDown += (sender, e) => keys.Add(e.KeyCode);
                Control transformer = UiTest.Field<Control>(dialog, "alphaFormTransformer1");
                Rectangle rotary = dialog.Terminal.HorizontalRotary.Bounds;
                int y = rotary.Y + rotary.Height / 2;

                // A drag of exactly one click to the right.
                UiTest.Raise(transformer, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, rotary.X + 10, y, 0));
                UiTest.Raise(transformer, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, rotary.X + 15, y, 0));
                UiTest.Raise(transformer, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, rotary.X + 15, y, 0));
                Assert.True(UiTest.PumpUntil(() => keys.Count == 1), "no key for the drag");
                // One notch of the wheel towards the user, three lines of one click each.
                UiTest.Raise(transformer, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
                Assert.True(UiTest.PumpUntil(() => keys.Count == 2), "no key for the wheel");
                UiTest.Raise(transformer, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, rotary.X + 10, y, 0));
                Assert.True(UiTest.PumpUntil(() => keys.Count == 3), "no key for the click");

                Assert.Equal(new[] { Keys.F8, Keys.F3, Keys.Return }, keys.ToArray());
            }
        }

        [Fact]
        public void TerminalWindowSavesAndRestoresItsPlaceAndZoom()
        {
            AppSettings settings = AppSettings.GetInstance();
            FormSize saved;
            using (var dialog = new IMTDialog(TerminalPlatform.KTSevenInchCVT) { StartPosition = FormStartPosition.Manual, Location = new Point(40, 30) })
            {
                dialog.Show();
                UiTest.Raise(UiTest.Field<Control>(dialog, "alphaFormTransformer1"), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 2, 2, 0));
                // A double-click on the bezel steps from Normal to the next zoom that fits.
                saved = dialog.Terminal.Zoom;
                Assert.NotEqual(FormSize.Normal, saved);
                dialog.SaveWindowState(ref settings);
            }
            using (var dialog = new IMTDialog(TerminalPlatform.KTSevenInchCVT))
            {
                dialog.RestoreWindowState(settings);

                Assert.Equal(new Point(40, 30), dialog.Location);
                Assert.Equal(saved, dialog.Terminal.Zoom);
                Assert.Equal(TerminalPlatform.KTSevenInchCVT, dialog.Terminal.Platform);
            }
        }
    }
}
