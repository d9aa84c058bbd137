using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using FensaLio.UI.Views.Models.Data;

namespace FensaLio.UI.Views.Models
{
    /// <summary>
    /// The news tiles by name. Storing a tile adds or replaces it and always tells NewsItemChanged,
    /// even when nothing changed. Tiles are listed in the order of their names.
    /// </summary>
    public class NewsModel : Model
    {
        private readonly Dictionary<string, NewsItem> _items = new Dictionary<string, NewsItem>();
        private readonly object _lock = new object();

        public event NewsItemChangedEvent NewsItemChanged;

        public void StoreNewsItem(NewsItem item)
        {
            NewsItemChangeType changeType;
            lock (_lock)
            {
                changeType = _items.ContainsKey(item.Name) ? NewsItemChangeType.Update : NewsItemChangeType.New;
                _items[item.Name] = item;
            }
            OnNewsItemChanged(item.Name, changeType);
        }

        public NewsItem GetNewsItem(string name)
        {
            lock (_lock)
            {
                NewsItem item;
                return _items.TryGetValue(name, out item) ? item : null;
            }
        }

        public IEnumerable<NewsItem> GetAllNewsItems()
        {
            lock (_lock)
            {
                return _items.Values.OrderBy(item => item.Name, System.StringComparer.Ordinal).ToList();
            }
        }

        public void SetCulture(CultureInfo culture)
        {
            foreach (NewsItem item in GetAllNewsItems())
            {
                item.SetCulture(culture);
                OnNewsItemChanged(item.Name, NewsItemChangeType.Update);
            }
        }

        private void OnNewsItemChanged(string name, NewsItemChangeType changeType)
        {
            var handler = NewsItemChanged;
            if (handler != null)
            {
                handler(name, changeType);
            }
        }
    }
}
