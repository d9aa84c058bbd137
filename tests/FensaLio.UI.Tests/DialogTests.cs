using System.Linq;
using System.Windows.Forms;
using FensaLio.UI.Controls;
using FensaLio.UI.Dialogs;
using Xunit;

namespace FensaLio.UI.Tests
{
    public class DialogTests
    {
        [Fact]
        public void MessageDialogReturnsTheButtonClickedAndEnterClicksTheDefaultButton()
        {
            using (var dialog = new MessageDialog("Save the changes?", "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
            {
                GradientButton[] buttons = UiTest.All(dialog).OfType<GradientButton>().Where(b => b.Tag != null).ToArray();
                Assert.Equal(new[] { "&Cancel", "&No", "&Yes" }, buttons.OrderByDescending(b => b.Left).Select(b => b.Text));
                Assert.Equal("&No", ((Control)dialog.AcceptButton).Text);

                DialogResult result = UiTest.ShowAndDo(dialog, () => buttons.Single(b => b.Text == "&Cancel").PerformClick());
                Assert.Equal(DialogResult.Cancel, result);
            }
        }

        [Fact]
        public void MessageDialogWrapsALongTextAboveItsButtons()
        {
            string text = string.Join(" ", Enumerable.Repeat("A long message that has to wrap.", 30));
            using (var dialog = new MessageDialog(text, "Long", MessageBoxButtons.OK))
            {
                dialog.Show();
                Label label = UiTest.Child<Label>(dialog);
                GradientButton ok = UiTest.Child<GradientButton>(dialog, b => b.Tag != null);

                Assert.True(dialog.Width < 600, "width " + dialog.Width);
                Assert.True(label.Bottom <= ok.Top, string.Format("label ends at {0}, button starts at {1}", label.Bottom, ok.Top));
            }
        }

        [Fact]
        public void LogonDialogReturnsThePINAndRememberMe()
        {
            using (var dialog = new LogonDialog())
            {
                DialogResult result = UiTest.ShowAndDo(dialog, () =>
                {
                    UiTest.Child<TextBox>(dialog).Text = "4711";
                    UiTest.Child<CheckBox>(dialog).Checked = true;
                    UiTest.Child<GradientButton>(dialog).PerformClick();
                });

                Assert.Equal(DialogResult.OK, result);
                Assert.Equal("4711", dialog.Password);
                Assert.True(dialog.RememberMe);
                Assert.Equal("Remember me", UiTest.Child<CheckBox>(dialog).Text);
            }
        }

        [Fact]
        public void ConnectDialogRaisesRemoteAndReturnsPartnerAndHost()
        {
            using (var dialog = new ConnectDialog())
            {
                int remote = 0, local = 0;
                dialog.IsobusRemoteClicked += (sender, e) => remote++;
                dialog.IsobusLocalClicked += (sender, e) => local++;

                DialogResult result = UiTest.ShowAndDo(dialog, () =>
                {
                    dialog.PartnerId = "123456";
                    dialog.HostAddress = "localhost";
                    UiTest.Child<GradientButton>(dialog, b => b.Text == "Remote ISOBUS").PerformClick();
                });

                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(new[] { 1, 0 }, new[] { remote, local });
                Assert.True(dialog.IsRemoteConnection);
                Assert.Equal("123456", dialog.PartnerId);
                Assert.Equal("localhost", dialog.HostAddress);
            }
        }

        [Fact]
        public void RemoteConnectDialogReturnsThePartnerId()
        {
            using (var dialog = new RemoteConnectDialog())
            {
                DialogResult result = UiTest.ShowAndDo(dialog, () =>
                {
                    UiTest.Child<TextBox>(dialog).Text = "987";
                    UiTest.Child<GradientButton>(dialog).PerformClick();
                });

                Assert.Equal(DialogResult.OK, result);
                Assert.Equal("987", dialog.PartnerId);
            }
        }
    }
}
