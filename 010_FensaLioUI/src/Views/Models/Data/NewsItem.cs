using System.Drawing;
using System.Globalization;

namespace FensaLio.UI.Views.Models.Data
{
    using ResourceManager = FensaLio.ResourceManager.ResourceManager;

    /// <summary>
    /// Holds a news entry whose title and content text are looked up from the shared
    /// ResourceManager by key. Set MessageParameters before ContentResourceKey, because the
    /// parameters are only applied when that key is assigned.
    /// </summary>
    public class NewsItem
    {
        private string mContentKey = string.Empty;
        private string mTitleKey = string.Empty;

        public object[] MessageParameters;

        public Image Image;

        public string Name;

        public string Content { get; private set; }

        public string ContentResourceKey
        {
            get { return mContentKey; }
            set
            {
                mContentKey = value;
                Content = ResourceManager.Instance.GetString(mContentKey);
                if (MessageParameters != null)
                {
                    // With a placeholder, content "Update {0} ready" and parameters ["Tractor"]
                    // give "Update Tractor ready". Without one, "Done" and [3, 4] give "Done34".
                    if (Content.Contains("{0}"))
                    {
                        Content = string.Format(Content, MessageParameters);
                    }
                    else
                    {
                        foreach (var parameter in MessageParameters)
                        {
                            Content += parameter.ToString();
                        }
                    }
                }
            }
        }

        public string Title { get; private set; }

        public string TitleResourceKey
        {
            get { return mTitleKey; }
            set
            {
                mTitleKey = value;
                Title = ResourceManager.Instance.GetString(mTitleKey);
            }
        }

        public void SetCulture(CultureInfo culture)
        {
            ResourceManager.Instance.Culture = culture;
            // Assigning the stored key again looks the text up in the new culture and applies the
            // current parameters a second time.
            ContentResourceKey = mContentKey;
            Title = ResourceManager.Instance.GetString(mTitleKey);
        }
    }
}
