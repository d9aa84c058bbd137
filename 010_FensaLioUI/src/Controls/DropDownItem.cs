using System.Drawing;

namespace FensaLio.UI.Controls
{
    /// <summary>
    /// An entry of a LanguageComboBox: the language code in Value, the text shown and its flag.
    /// </summary>
    public class DropDownItem
    {
        public DropDownItem(string value, string text, Image image)
        {
            Value = value;
            Text = text;
            Image = image;
        }

        public string Value { get; set; }

        public string Text { get; set; }

        public Image Image { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
