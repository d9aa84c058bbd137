/*
 * Declares delegate signatures for single operations on Windows Forms controls, plus a change-type
 * enum and event signatures for news items and release notes. Each control delegate takes the
 * target control first and then the values to apply or look up. This matches the argument order
 * Control.Invoke and BeginInvoke expect when they are given a delegate instance and its arguments
 * to run on the thread that owns the control. Nothing here holds state or requires an order of
 * calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FensaLio.UI.Controls;
using FensaLio.UI.Views.Models.Data;

namespace FensaLio.UI
{
    public delegate void RichTextBoxAppendTextDelegate(RichTextBox textBox, string text, FontStyle fontStyle);
    public delegate void RichtTextBoxClearDelegate(RichTextBox textBox);
    public delegate void ComboBoxItemsClearDelegate(ComboBox combobox);
    /// <summary>
    /// The object argument is separate from the display text, so an item can carry any object
    /// alongside the string it shows.
    /// </summary>
    public delegate void ComboBoxItemAddDelegate(ComboBox combobox, string text, object node);
    public delegate void ComboBoxSetSelectedTextDelegate(ComboBox combobox, string text);
    public delegate void ComboBoxFindTextDelegate(ComboBox combobox, string text);
    public delegate void ComboBoxFindTextExactDelegate(ComboBox combobox, string text);
    public delegate void ComboBoxFindTextExactOrAddDelegate(ComboBox combobox, string text);
    public delegate void DataGridViewItemsClearDelegate(DataGridView datagridview);
    /// <summary>
    /// Each string in items is meant for one cell of the new row, and the int result can report the
    /// new row's index, as DataGridView.Rows.Add does.
    /// </summary>
    public delegate int DataGridViewItemAddDelegate(DataGridView datagridview, string[] items);
    public delegate DataGridViewRow DataGridViewItemGetDelegate(DataGridView datagridview, int index);
    /// <summary>
    /// itemIndex selects the row and subItemIndex selects the cell within that row; both are
    /// zero-based when they are used as DataGridView indexes.
    /// </summary>
    public delegate void DataGridViewSubItemSetDelegate(DataGridView datagridview, int itemIndex, int subItemIndex, string text);
    public delegate void ListViewItemsClearDelegate(ListView listview);
    /// <summary>
    /// The return type is ListView.ListViewItemCollection, the type of ListView.Items.
    /// </summary>
    public delegate ListView.ListViewItemCollection ListViewItemsGetDelegate(ListView listview);
    public delegate void ListViewRemoveItemDelegate(ListView listView, ListViewItem lvi);
    public delegate ListViewItem ListViewItemGetDelegate(ListView listview, int index);
    public delegate ListViewItem ListViewFindTextDelegate(ListView listView, string text);
    /// <summary>
    /// ensureVisible lets the caller ask for the list to scroll to the added item.
    /// </summary>
    public delegate void ListViewItemAddDelegate(ListView listview, ListViewItem item, bool ensureVisible);
    public delegate void SetListViewItemTextDelegate(ListView listview, int rowIndex, string value);
    /// <summary>
    /// subItemIndex 0 is the item's own text in a ListView, so the first extra column is index 1.
    /// </summary>
    public delegate void ListViewSubItemSetDelegate(ListView listview, int itemIndex, int subItemIndex, string text);
    public delegate void SetProgressBarValueDelegate(FensaLioProgressBar progressbar, int value);
    public delegate void SetPanelChildDelegate(Panel panel, Control control);
    public delegate void RemovePanelChildDelegate(Panel panel, Control control);
    public delegate void FlowLayoutPanelControlsClearDelegate(FlowLayoutPanel panel);
    public delegate void FlowLayoutPanelControlsAddDelegate(FlowLayoutPanel panel, Control control);
    public delegate void FlowLayoutPanelControlRemoveDelegate(FlowLayoutPanel panel, Control control);
    public delegate void FlowLayoutPanelControlsResizeControlsDelegate(FlowLayoutPanel panel);
    /// <summary>
    /// The parameter is typed Control despite its name, so any control, not only a button, fits
    /// this signature; the same holds for the next two delegates.
    /// </summary>
    public delegate void SetControlEnabledDelegate(Control button, bool enabled);
    public delegate void SetControlVisibilityDelegate(Control button, bool visible);
    public delegate void SetControlTextDelegate(Control label, string text);
    public delegate void SetCheckBoxCheckedDelegate(CheckBox checkbox, bool value);
    public delegate void SetHeaderTitleDelegate(Header header, string text);
    public delegate void SetTitleBarTitleDelegate(TitleBar header, string text);
    /// <summary>
    /// This delegate returns the text rather than setting it, so Invoke hands the string back to
    /// the calling thread.
    /// </summary>
    public delegate string GetControlTextDelegate(Control control);
    public delegate void SetPictureBoxImageDelegate(PictureBox picture, Image image);
    public delegate void SetControlTagDelegate(Control control, object tag);
    /// <summary>
    /// Unlike the others, this is an event-handler shape that reports a control's new
    /// BaseButtonState to listeners.
    /// </summary>
    public delegate void ButtonStateChanged(object sender, BaseButtonState buttonState);
    /// <summary>
    /// Delegate for the create info panel event
    /// </summary>
    /// <param name="parentctrl">Parent control hosting the info panel</param>
    /// <param name="padding">Padding</param>
    /// <param name="img">Image</param>
    /// <param name="name">Name</param>
    /// <param name="title">Title</param>
    /// <param name="content">Content</param>
    /// <param name="radius">Background radius</param>
    public delegate InfoPanel CreateInfoPanelDelegate(Control parentctrl, Padding padding, Image img, string name, string title, string content, int radius);
    public delegate void LanguageComboBoxFindTextDelegate(LanguageComboBox combobox, string text);
    /// <summary>
    /// Kind of change made to a news item
    /// </summary>
    public enum NewsItemChangeType
    {
        /// <summary>
        /// Values start at 1, so the zero default of an uninitialised NewsItemChangeType matches no
        /// named change.
        /// </summary>
        New = 1,
        Update = 2,
        Delete = 3
    }
    /// <summary>
    /// Occurs when new or updated news are received
    /// </summary>
    /// <param name="itemName">Name of the new or updated item</param>
    /// <param name="changeType">Change type</param>
    public delegate void NewsItemChangedEvent(string itemName, NewsItemChangeType changeType);
    /// <summary>
    /// Takes no arguments, so handlers receive no detail and can only react to the event itself.
    /// </summary>
    public delegate void ClearReleaseNotesEvent();
    /// <summary>
    /// Occurs when release notes has changed
    /// </summary>
    public delegate void ReleaseNotesChangedEvent(ReleaseNotes releaseNotes);
}
