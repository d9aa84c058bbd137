using System.Windows.Forms;


namespace FensaLio.UI.Controls
{
    /// <summary>
    /// Occurs when a item in the task bar menu is selected
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void MenuItemSelectedEventHandler(object sender, MenuItemSelectedEventArgs e);
}
