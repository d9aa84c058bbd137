/*
 * Controller for the updates view that reuses all NewsController behaviour and supplies its own
 * starting tiles. The base constructor sets View and Model and then calls Initialize, so the
 * override runs there.
 */
using System.Windows.Forms;
using FensaLio.UI.Resources;
using FensaLio.UI.Views.Models;
using FensaLio.UI.Views.Models.Data;

namespace FensaLio.UI.Views.Controllers
{
    public class GetUpdatesController : NewsController
    {
        public GetUpdatesController(Control view)
            : base(view)
        {
            // all done in base class
        }

        /// <summary>
        /// Runs inside the base constructor, before this class's constructor body, with Model
        /// already set. It seeds the same two tiles and keys as the base version.
        /// </summary>
        protected override void Initialize()
        {
            NewsItem nw = new NewsItem();
            nw.Name = NEWS_ITEM_AVAILABLE_UPDATES;
            nw.Image = Images.btn_updates.Get();
            nw.TitleResourceKey = "Software_update_check";
            nw.ContentResourceKey = "Connecting_to_database";
            ((NewsModel)Model).StoreNewsItem(nw);

            nw = new NewsItem();
            nw.Name = NEWS_ITEM_CONNECTED_DEVICES;
            nw.Image = Images.btn_update.Get();
            nw.TitleResourceKey = "Connected_devices";
            nw.ContentResourceKey = "Looking_for_connected_devices";
            ((NewsModel)Model).StoreNewsItem(nw);
        }
    }
}
