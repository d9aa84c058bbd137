using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FensaLio.Common;
using FensaLio.UI.Views.Controllers;
using FensaLio.UI.Views.Models;
using FensaLio.UI.Views.Models.Data;
using Xunit;

namespace FensaLio.UI.Tests
{
    public class NewsTests
    {
        [Fact]
        public void NewsControllerKeepsItsTilesInTheModelAndHandsReleaseNotesToItsView()
        {
            string root = Path.Combine(Path.GetTempPath(), "ui-news-" + Path.GetRandomFileName());
            try
            {
                using (var view = new Panel())
                {
                    var controller = new NewsController(view);
                    var changes = new List<string>();
                    var notes = new List<ReleaseNotes>();
                    controller.NewsItemChanged += (name, change) => changes.Add(name + " " + change);
                    controller.ReleaseNotesChanged += note => notes.Add(note);

                    controller.FileManager = new FileManager(root, root);
                    controller.FileManager.GetNewestReleaseNotes(1, "");
                    string notesFolder = Directory.GetDirectories(root, "*", SearchOption.AllDirectories).Single(d => !Directory.EnumerateDirectories(d).Any());
                    File.WriteAllText(Path.Combine(notesFolder, "r1-ktag-v1.00-en.txt"), "Version 1.00\nNew features.");

                    controller.OnRemoteUpdatesCompleted(true, 12, 3);
                    controller.Refresh();

                    NewsItem updates = controller.GetNewsItem("2_AvailableUpdates");
                    Assert.Equal("Completed check for new updates", updates.Title);
                    Assert.Equal("12 versions checked, 3 updated.", updates.Content);
                    Assert.Equal(new[] { "2_AvailableUpdates Update", "2_AvailableUpdates New", "3_ConnectedDevices New" }, changes);
                    Assert.Equal("Version 1.00", notes.Single().Header.Trim());
                }
            }
            finally
            {
                if (Directory.Exists(root))
                {
                    Directory.Delete(root, true);
                }
            }
        }

        [Fact]
        public void NewsModelAddsThenReplacesByNameAndListsByName()
        {
            var model = new NewsModel();
            var changes = new List<string>();
            model.NewsItemChanged += (name, change) => changes.Add(name + " " + change);

            model.StoreNewsItem(new NewsItem { Name = "3_b" });
            model.StoreNewsItem(new NewsItem { Name = "1_a" });
            var replacement = new NewsItem { Name = "3_b" };
            model.StoreNewsItem(replacement);

            Assert.Equal(new[] { "3_b New", "1_a New", "3_b Update" }, changes);
            Assert.Equal(new[] { "1_a", "3_b" }, model.GetAllNewsItems().Select(item => item.Name));
            Assert.Same(replacement, model.GetNewsItem("3_b"));
            Assert.Null(model.GetNewsItem("2_c"));
        }

        [Fact]
        public void ResourceManagerGivesTheEnglishTextAndTheKeyWhenThereIsNone()
        {
            var strings = FensaLio.ResourceManager.ResourceManager.Instance;
            Assert.Equal("&OK", strings.GetString("buttonTextOK"));
            Assert.Equal("No_such_key", strings.GetString("No_such_key"));
            Assert.Equal("", strings.GetString(null));
        }
    }
}
