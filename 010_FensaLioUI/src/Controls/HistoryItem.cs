using System.Windows.Forms;

namespace FensaLio.UI.Controls
{
  /// <summary>
  /// One back-navigation entry holding the shown control, its header text and menu item. These are
  /// set only in the constructor.
  /// </summary>
  public class HistoryItem
  {
    public HistoryItem(Control ctrl, string header, MenuItem itemId)
    {
      _ctrl = ctrl;
      _header = header;
      _itemId = itemId;
    }

    public Control Control
    {
      get { return _ctrl; }
    }

    public string Header
    {
      get { return _header; }
    }

    public MenuItem MenuItemId
    {
      get { return _itemId; }
    }

    private Control _ctrl;
    private string _header = string.Empty;
    private MenuItem _itemId;
  }
}
