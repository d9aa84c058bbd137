/*
 * Runs reads and writes on Windows Forms controls from any thread by moving each one onto the
 * thread that owns the control's handle. Most methods follow one pattern: when InvokeRequired is
 * false they act on the control directly, and otherwise they queue a call to themselves on that
 * thread and return at once through BeginInvoke. The methods that return a value use Invoke
 * instead, which blocks the calling thread until the UI thread has run the call. Calls queued
 * through BeginInvoke run in the order they were posted. The caller sees no result and no
 * exception from them.
 */
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Windows.Forms;

using FensaLio.Common;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace FensaLio.UI.Controls
{
/// <summary>
/// ThreadUtil class.
/// </summary>
public static class ThreadUtil
{
    /// <summary>
    /// Method ComboBoxFindText.
    /// </summary>
    /// <param name="combobox">The combobox.</param>
    /// <param name="text">The text.</param>
    public static void ComboBoxFindText(ComboBox combobox, string text)
    {
        // FindString matches the start of an item's text and ignores case, so with items "Alpha"
        // and "Beta" the text "be" selects index 1. No match gives -1, which clears the selection.
        if (!combobox.InvokeRequired)
        {
            combobox.SelectedIndex = combobox.FindString(text);
            return;
        }
        // The queued call enters this method again on the UI thread, where InvokeRequired is
        // false, so it takes the direct branch.
        combobox.BeginInvoke(new ComboBoxFindTextDelegate(ComboBoxFindText), combobox, text);
    }

    /// <summary>
    /// Method ComboBoxFindTextExact.
    /// </summary>
    /// <param name="combobox">The combobox.</param>
    /// <param name="text">The text.</param>
    public static void ComboBoxFindTextExact(ComboBox combobox, string text)
    {
        if (!combobox.InvokeRequired)
        {
            // FindStringExact needs the whole item text to match, ignoring case, so "bet" finds
            // nothing among "Alpha" and "Beta" and the selection is cleared.
            combobox.SelectedIndex = combobox.FindStringExact(text);
            return;
        }
        combobox.BeginInvoke(new ComboBoxFindTextExactDelegate(ComboBoxFindTextExact), combobox, text);
    }

    /// <summary>
    /// Method ComboBoxFindTextExactOrAdd.
    /// </summary>
    /// <param name="combobox">The combobox.</param>
    /// <param name="text">The text.</param>
    public static void ComboBoxFindTextExactOrAdd(ComboBox combobox, string text)
    {
        if (!combobox.InvokeRequired)
        {
            // The method first tries an exact match. Items.Add returns the index where the new
            // text was placed, so a missing entry is added and selected in one step.
            combobox.SelectedIndex = combobox.FindStringExact(text);
            if (combobox.SelectedIndex < 0)
            {
                combobox.SelectedIndex = combobox.Items.Add(text);
            }
            return;
        }
        combobox.BeginInvoke(new ComboBoxFindTextExactOrAddDelegate(ComboBoxFindTextExactOrAdd), combobox, text);
    }

    /// <summary>
    /// Method ComboBoxItemAdd.
    /// </summary>
    /// <param name="combobox">The combobox.</param>
    /// <param name="item">The item.</param>
    /// <param name="node">The node.</param>
    public static void ComboBoxItemAdd(ComboBox combobox, string item, object node)
    {
        if (!combobox.InvokeRequired)
        {
            // The item is stored as a KeyValuePair. DisplayMember "Key" makes the combo box show
            // the string, and the object stays reachable through Value. This is set again on every
            // call.
            combobox.DisplayMember = "Key";
            combobox.Items.Add(new KeyValuePair<string, object>(item, node ));
            return;
        }
        combobox.BeginInvoke(new ComboBoxItemAddDelegate(ComboBoxItemAdd), combobox, item, node);
    }

    /// <summary>
    /// Method ComboBoxItemsClear.
    /// </summary>
    /// <param name="combobox">The combobox.</param>
    public static void ComboBoxItemsClear(ComboBox combobox)
    {
        if (!combobox.InvokeRequired)
        {
            combobox.Items.Clear();
            return;
        }
        combobox.BeginInvoke(new ComboBoxItemsClearDelegate(ComboBoxItemsClear), combobox);
    }

    /// <summary>
    /// Method ComboBoxSetSelectedText.
    /// </summary>
    /// <param name="combobox">The combobox.</param>
    /// <param name="text">The text.</param>
    public static void ComboBoxSetSelectedText(ComboBox combobox, string text)
    {
        if (!combobox.InvokeRequired)
        {
            // SelectedText replaces the highlighted part of the editable text. It does not pick an
            // item from the list.
            combobox.SelectedText = text;
            return;
        }
        combobox.BeginInvoke(new ComboBoxSetSelectedTextDelegate(ComboBoxSetSelectedText), combobox, text);
    }

    /// <summary>
    /// Method DataGridViewItemAdd.
    /// </summary>
    /// <param name="datagridview">The datagridview.</param>
    /// <param name="items">The items.</param>
    /// <returns>int</returns>
    public static int DataGridViewItemAdd(DataGridView datagridview, string[] items)
    {
        if (!datagridview.InvokeRequired)
        {
            // The string array is passed to Rows.Add as its params object array, so each element
            // fills one cell in column order. The returned value is the new row's index.
            return datagridview.Rows.Add(items);
        }
        // Invoke returns the boxed int from the nested call, which is unboxed here. The worker
        // thread waits until the row exists.
        return (int)datagridview.Invoke(new DataGridViewItemAddDelegate(DataGridViewItemAdd), datagridview, items);
    }

    /// <summary>
    /// Method DataGridViewItemGet.
    /// </summary>
    /// <param name="datagridview">The datagridview.</param>
    /// <param name="index">The index.</param>
    /// <returns>DataGridViewRow</returns>
    public static DataGridViewRow DataGridViewItemGet(DataGridView datagridview, int index)
    {
        if (!datagridview.InvokeRequired)
        {
            // An index outside the rows gives null instead of an exception. The caller gets the
            // grid's own row object, so any later use of it off the UI thread is not marshalled.
            if (index < 0 || index >= datagridview.Rows.Count)
            {
                return null;
            }
            return datagridview.Rows[index];
        }
        return datagridview.Invoke(new DataGridViewItemGetDelegate(DataGridViewItemGet), datagridview, index) as DataGridViewRow;
    }

    /// <summary>
    /// Method DataGridViewItemsClear.
    /// </summary>
    /// <param name="datagridview">The datagridview.</param>
    public static void DataGridViewItemsClear(DataGridView datagridview)
    {
        if (!datagridview.InvokeRequired)
        {
            datagridview.Rows.Clear();
            return;
        }
        datagridview.BeginInvoke(new DataGridViewItemsClearDelegate(DataGridViewItemsClear), datagridview);
    }

    /// <summary>
    /// Method DataGridViewSubItemSet.
    /// </summary>
    /// <param name="datagridview">The datagridview.</param>
    /// <param name="itemIndex">The item index.</param>
    /// <param name="subItemIndex">The sub item index.</param>
    /// <param name="text">The text.</param>
    public static void DataGridViewSubItemSet(DataGridView datagridview, int itemIndex, int subItemIndex, string text)
    {
        if (!datagridview.InvokeRequired)
        {
            // The bounds checks run on the UI thread when the queued call executes, so they test
            // the row and cell counts at that moment. An index that is out of range is ignored
            // without any error.
            if (itemIndex < 0 || itemIndex >= datagridview.Rows.Count)
            {
                return;
            }
            if (subItemIndex < 0 || subItemIndex >= datagridview.Rows[itemIndex].Cells.Count)
            {
                return;
            }
            // The cell write is wrapped in SuspendLayout and ResumeLayout, so layout is not
            // performed while the value changes.
            datagridview.SuspendLayout();
            datagridview.Rows[itemIndex].Cells[subItemIndex].Value = text;
            datagridview.ResumeLayout();
            return;
        }
        datagridview.BeginInvoke(new DataGridViewSubItemSetDelegate(DataGridViewSubItemSet), datagridview, itemIndex, subItemIndex, text);
    }

    /// <summary>
    /// Method FlowLayoutPanelAddControl.
    /// </summary>
    /// <param name="panel">The panel.</param>
    /// <param name="control">The control.</param>
    public static void FlowLayoutPanelAddControl(FlowLayoutPanel panel, Control control)
    {
        if (!panel.InvokeRequired)
        {
            // After the add, every child in the panel is widened, not only the new one. A client
            // width of 300 makes each child 296 wide.
            panel.Controls.Add(control);
            foreach (Control ctrl in panel.Controls)
            {
                ctrl.Width = panel.ClientSize.Width - 4;
            }
            return;
        }
        panel.BeginInvoke(new FlowLayoutPanelControlsAddDelegate(FlowLayoutPanelAddControl), panel, control);
    }

    /// <summary>
    /// Method FlowLayoutPanelRemoveControl.
    /// </summary>
    /// <param name="panel">The panel.</param>
    /// <param name="control">The control.</param>
    public static void FlowLayoutPanelRemoveControl(FlowLayoutPanel panel, Control control)
    {
        if (!panel.InvokeRequired)
        {
            // Removing the child does not dispose it, so the caller still owns the removed
            // control.
            panel.Controls.Remove(control);
            return;
        }
        panel.BeginInvoke(new FlowLayoutPanelControlRemoveDelegate(FlowLayoutPanelRemoveControl), panel, control);
    }

    /// <summary>
    /// Method FlowLayoutPanelClear.
    /// </summary>
    /// <param name="panel">The panel.</param>
    public static void FlowLayoutPanelClear(FlowLayoutPanel panel)
    {
        if (!panel.InvokeRequired)
        {
            panel.Controls.Clear();
            return;
        }
        panel.BeginInvoke(new FlowLayoutPanelControlsClearDelegate(FlowLayoutPanelClear), panel);
    }

    /// <summary>
    /// Method FlowLayoutPanelResizeControls.
    /// </summary>
    /// <param name="panel">The panel.</param>
    public static void FlowLayoutPanelResizeControls(FlowLayoutPanel panel)
    {
        if (!panel.InvokeRequired)
        {
            foreach (Control ctrl in panel.Controls)
            {
                // This subtracts 8 from the client width, while the add method subtracts 4. A
                // client width of 300 gives children 292 wide here.
                ctrl.Width = panel.ClientSize.Width - 8;
            }
            return;
        }
        panel.BeginInvoke(new FlowLayoutPanelControlsResizeControlsDelegate(FlowLayoutPanelResizeControls), panel);
    }

    /// <summary>
    /// Method GetControlText.
    /// </summary>
    /// <param name="control">The control.</param>
    /// <returns>string</returns>
    public static string GetControlText(Control control)
    {
        if (!control.InvokeRequired)
        {
            return control.Text;
        }
        // Invoke blocks the caller until the UI thread returns the text. If the UI thread is
        // itself waiting on this caller, neither can go on.
        return control.Invoke(new GetControlTextDelegate(GetControlText), control) as string;
    }

    /// <summary>
    /// Selects the first item whose Value equals the text and stops there. If nothing matches, the
    /// current selection stays, unlike ComboBoxFindText, which clears it. The foreach casts each
    /// entry to DropDownItem, so an item of another type throws.
    /// </summary>
    public static void LanguageComboBoxFindText(LanguageComboBox combobox, string text)
    {
        if (!combobox.InvokeRequired)
        {
            foreach (DropDownItem item in combobox.Items)
            {
                if (item.Value == text)
                {
                    combobox.SelectedItem = item;
                    break;
                }
            }
            return;
        }
        combobox.BeginInvoke(new LanguageComboBoxFindTextDelegate(LanguageComboBoxFindText), combobox, text);
    }

    /// <summary>
    /// Method ListViewItemAdd.
    /// </summary>
    /// <param name="listview">The listview.</param>
    /// <param name="item">The item.</param>
    /// <param name="ensureVisible">The ensure visible.</param>
    public static void ListViewItemAdd(ListView listview, ListViewItem item, bool ensureVisible)
    {
        if (!listview.InvokeRequired)
        {
            // Items.Add returns the added item, and EnsureVisible then scrolls the list so that
            // item shows. Adding an item that already belongs to a list view throws.
            var i = listview.Items.Add(item);
            if (ensureVisible)
            {
                i.EnsureVisible();
            }
            return;
        }
        listview.BeginInvoke(new ListViewItemAddDelegate(ListViewItemAdd), listview, item, ensureVisible);
    }

    /// <summary>
    /// Method ListViewItemEdit.
    /// </summary>
    /// <param name="listview">The listview.</param>
    /// <param name="item">The item.</param>
    public static void ListViewItemEdit(ListView listview, ListViewItem item)
    {
        if (!listview.InvokeRequired)
        {
            return;
        }
    }

    /// <summary>
    /// Method ListViewItemGet.
    /// </summary>
    /// <param name="listview">The listview.</param>
    /// <param name="index">The index.</param>
    /// <returns>ListViewItem</returns>
    public static ListViewItem ListViewItemGet(ListView listview, int index)
    {
        if (!listview.InvokeRequired)
        {
            // An out-of-range index returns null. The item returned is the list's own, not a copy.
            if (index < 0 || index >= listview.Items.Count)
            {
                return null;
            }
            return listview.Items[index];
        }
        return listview.Invoke(new ListViewItemGetDelegate(ListViewItemGet), listview, index) as ListViewItem;
    }

    /// <summary>
    /// Method ListViewItemsGet.
    /// </summary>
    /// <param name="listview">The listview.</param>
    /// <returns>ListView.ListViewItemCollection</returns>
    public static ListView.ListViewItemCollection ListViewItemsGet(ListView listview)
    {
        if (!listview.InvokeRequired)
        {
            // The clones go into a collection owned by a new, separate ListView. The caller gets a
            // snapshot that can be read off the UI thread, and changing the clones leaves the
            // original list untouched.
            var items = new ListView.ListViewItemCollection(new ListView());
            foreach (ListViewItem item in listview.Items)
            {
                items.Add((ListViewItem)item.Clone());
            }
            return items;
        }
        return listview.Invoke(new ListViewItemsGetDelegate(ListViewItemsGet), listview) as ListView.ListViewItemCollection;
    }

    /// <summary>
    /// Method ListViewItemsClear.
    /// </summary>
    /// <param name="listview">The listview.</param>
    public static void ListViewItemsClear(ListView listview)
    {
        if (!listview.InvokeRequired)
        {
            listview.Items.Clear();
            return;
        }
        listview.BeginInvoke(new ListViewItemsClearDelegate(ListViewItemsClear), listview);
    }

    /// <summary>
    /// Method ListViewSubItemSet.
    /// </summary>
    /// <param name="listview">The listview.</param>
    /// <param name="itemIndex">The item index.</param>
    /// <param name="subItemIndex">The sub item index.</param>
    /// <param name="text">The text.</param>
    public static void ListViewSubItemSet(ListView listview, int itemIndex, int subItemIndex, string text)
    {
        if (!listview.InvokeRequired)
        {
            // Both indexes are checked when the call runs on the UI thread, and an out-of-range
            // value is ignored. Sub-item 0 is the item's own text, so index 0 changes the first
            // column.
            if (itemIndex < 0 || itemIndex >= listview.Items.Count)
            {
                return;
            }
            if (subItemIndex < 0 || subItemIndex >= listview.Items[itemIndex].SubItems.Count)
            {
                return;
            }
            listview.SuspendLayout();
            listview.Items[itemIndex].SubItems[subItemIndex].Text = text;
            listview.ResumeLayout();
            return;
        }
        listview.BeginInvoke(new ListViewSubItemSetDelegate(ListViewSubItemSet), listview, itemIndex, subItemIndex, text);
    }


    /// <summary>
    /// Chooses which of the list view's three image list properties ListViewImageListSet assigns.
    /// </summary>
    public enum ListViewImageListType
    {
        Large,
        Small,
        State
    }

    /// <summary>
    /// Each case carries its own thread check and captures listView and imgList in an anonymous
    /// MethodInvoker, so it needs no named delegate. A value outside the three cases matches no
    /// case, and nothing is assigned.
    /// </summary>
    public static void ListViewImageListSet(ListView listView, ImageList imgList, ListViewImageListType imgListType)
    {
        switch (imgListType)
        {
            case ListViewImageListType.Large:
                if (!listView.InvokeRequired)
                {
                    listView.LargeImageList = imgList;
                }
                else
                {
                    listView.BeginInvoke((MethodInvoker)delegate ()
                    {
                        listView.LargeImageList = imgList;
                    });
                }
                break;

            case ListViewImageListType.Small:
                if (!listView.InvokeRequired)
                {
                    listView.SmallImageList = imgList;
                }
                else
                {
                    listView.BeginInvoke((MethodInvoker)delegate ()
                    {
                        listView.SmallImageList = imgList;
                    });
                }
                break;

            case ListViewImageListType.State:
                if (!listView.InvokeRequired)
                {
                    listView.StateImageList = imgList;
                }
                else
                {
                    listView.BeginInvoke((MethodInvoker)delegate ()
                    {
                        listView.StateImageList = imgList;
                    });
                }
                break;
        }
    }


    /// <summary>
    /// Blocks the caller through Invoke when called off the UI thread. FindItemWithText gives null
    /// when no item starts with the text.
    /// </summary>
    public static ListViewItem ListViewFindItemWithText(ListView listView, string text)
    {
        if (!listView.InvokeRequired)
        {
            return listView.FindItemWithText(text);            
        }
        return (ListViewItem)listView.Invoke(new ListViewFindTextDelegate(ListViewFindItemWithText), listView, text);
    }

    public static void ListViewRemoveItem(ListView listView, ListViewItem lvi)
    {
        if (!listView.InvokeRequired)
        {
            // A null item is skipped without error, so a failed find can be passed straight in.
            if (lvi != null)
            {
                listView.Items.Remove(lvi);
            }
            return;
        }
        listView.BeginInvoke(new ListViewRemoveItemDelegate(ListViewRemoveItem), listView, lvi);
    }

    /// <summary>
    /// Method RemovePanelChild.
    /// </summary>
    /// <param name="panel">The panel.</param>
    /// <param name="control">The control.</param>
    public static void RemovePanelChild(Panel panel, Control control)
    {
        if (!panel.InvokeRequired)
        {

            // The removed control is not disposed here. It stays in the caller's hands.
            panel.Controls.Remove(control);
            return;
        }
        panel.BeginInvoke(new RemovePanelChildDelegate(RemovePanelChild), panel, control);
    }

    /// <summary>
    /// Method SetCheckBoxChecked.
    /// </summary>
    /// <param name="checkbox">The checkbox.</param>
    /// <param name="value">The value.</param>
    public static void SetCheckBoxChecked(CheckBox checkbox, bool value)
    {
        if (!checkbox.InvokeRequired)
        {
            checkbox.Checked = value;
            return;
        }
        checkbox.BeginInvoke(new SetCheckBoxCheckedDelegate(SetCheckBoxChecked), checkbox, value);
    }

    /// <summary>
    /// Method SetControlEnabled.
    /// </summary>
    /// <param name="control">The control.</param>
    /// <param name="enabled">if set to <c>true</c> [enabled].</param>
    public static void SetControlEnabled(Control control, bool enabled)
    {
        // A disposed control is skipped before InvokeRequired is read. The check runs again when
        // the queued call re-enters on the UI thread.
        if (control.IsDisposed)
        {
            return;
        }
        if (!control.InvokeRequired)
        {
            control.Enabled = enabled;
            return;
        }
        control.BeginInvoke(new SetControlEnabledDelegate(SetControlEnabled), control, enabled);
    }

    /// <summary>
    /// Method SetControlTag.
    /// </summary>
    /// <param name="control">The control.</param>
    /// <param name="tag">The tag.</param>
    public static void SetControlTag(Control control, object tag)
    {
        // Uses the same disposed guard as SetControlEnabled. Tag can hold any object, including
        // null.
        if (control.IsDisposed)
        {
            return;
        }
        if (!control.InvokeRequired)
        {
            control.Tag = tag;
            return;
        }
        control.BeginInvoke(new SetControlTagDelegate(SetControlTag), control, tag);
    }

    /// <summary>
    /// Method SetControlText.
    /// </summary>
    /// <param name="control">The control.</param>
    /// <param name="text">The text.</param>
    public static void SetControlText(this Control control, string text)
    {
        // This is an extension method, so it can be called as ctrl.SetControlText(text). When no
        // handle exists anywhere up the parent chain, InvokeRequired is false and the text is set
        // on the calling thread.
        if (!control.InvokeRequired)
        {
            control.Text = text;
            return;
        }
        // BeginInvoke needs a live control with a created handle. If either is missing, the text
        // is dropped and nothing reports it.
        if (!control.IsDisposed)
        {
            if (control.IsHandleCreated)
            {
                control.BeginInvoke(new SetControlTextDelegate(SetControlText), control, text);
            }
        }
    }

    /// <summary>
    /// Method SetControlVisibility.
    /// </summary>
    /// <param name="control">The control.</param>
    /// <param name="visible">if set to <c>true</c> [visible].</param>
    public static void SetControlVisibility(Control control, bool visible)
    {
        if (!control.InvokeRequired)
        {
            control.Visible = visible;
            return;
        }
        control.BeginInvoke(new SetControlVisibilityDelegate(SetControlVisibility), control, visible);
    }

    /// <summary>
    /// Method SetHeaderTitle.
    /// </summary>
    /// <param name="header">The header.</param>
    /// <param name="text">The text.</param>
    public static void SetHeaderTitle(Header header, string text)
    {
        if (!header.InvokeRequired)
        {
            header.Title = text;
            return;
        }
        header.BeginInvoke(new SetHeaderTitleDelegate(SetHeaderTitle), header, text);
    }

    /// <summary>
    /// Method SetPanelChild.
    /// </summary>
    /// <param name="panel">The panel.</param>
    /// <param name="control">The control.</param>
    public static void SetPanelChild(Panel panel, Control control)
    {
        if (!panel.InvokeRequired)
        {            
            // The child is sized to the panel's full Size, not its ClientSize, before it is added.
            // A 200 by 100 panel gives a child at 0,0 that is 200 by 100. Children already in the
            // panel are kept.
            control.SetBounds(0, 0, panel.Size.Width, panel.Size.Height);
            panel.Controls.Add(control);
            return;
        }
        panel.BeginInvoke(new SetPanelChildDelegate(SetPanelChild), panel, control);
    }

    /// <summary>
    /// Method SetPictureBoxImage.
    /// </summary>
    /// <param name="picture">The picture.</param>
    /// <param name="image">The image.</param>
    public static void SetPictureBoxImage(PictureBox picture, Image image)
    {
        if (!picture.InvokeRequired)
        {
            picture.Image = image;
            return;
        }
        picture.BeginInvoke(new SetPictureBoxImageDelegate(SetPictureBoxImage), picture, image);
    }

    /// <summary>
    /// Method SetProgressBarValue.
    /// </summary>
    /// <param name="progressbar">The progressbar.</param>
    /// <param name="value">The value.</param>
    public static void SetProgressBarValue(FensaLioProgressBar progressbar, int value)
    {
        if (!progressbar.InvokeRequired)
        {
            // The value is passed on as given. Any range handling depends on the progress bar's
            // own Value setter.
            progressbar.Value = value;
            return;
        }
        progressbar.BeginInvoke(new SetProgressBarValueDelegate(SetProgressBarValue), progressbar, value);
    }

    /// <summary>
    /// Method SetTitleBarTitle.
    /// </summary>
    /// <param name="header">The header.</param>
    /// <param name="text">The text.</param>
    public static void SetTitleBarTitle(TitleBar header, string text)
    {
        if (!header.InvokeRequired)
        {
            header.Title = text;
            return;
        }
        header.BeginInvoke(new SetTitleBarTitleDelegate(SetTitleBarTitle), header, text);
    }

    /// <summary>
    /// The list view serves only to find the owning thread and to queue the call. The image itself
    /// goes into imgList, which may be shared with that list view.
    /// </summary>
    public static void ImageListAddImage(ListView listView, ImageList imgList, string imgKey, System.Drawing.Image img)
    {
        if (!listView.InvokeRequired)
        {
            imgList.Images.Add(imgKey, img);
            
        }
        else
        {
            listView.BeginInvoke((MethodInvoker)delegate ()
            {
                imgList.Images.Add(imgKey, img);
            });
        }
    }

    /// <summary>
    /// Pads the list with empty items until rowIndex exists. With 2 items and rowIndex 4, it adds
    /// three items at indexes 2, 3 and 4 and then sets the text of item 4. A negative rowIndex
    /// skips the loop, and the indexer then throws.
    /// </summary>
    internal static void SetListViewItemText(ListView listview, int rowIndex, string value)
    {
        if (!listview.InvokeRequired)
        {
            while (listview.Items.Count <= rowIndex)
            {
                listview.Items.Add(new ListViewItem());
            }
            listview.Items[rowIndex].Text = value;
            return;
        }
        listview.BeginInvoke(new SetListViewItemTextDelegate(SetListViewItemText), listview, rowIndex, value);
    }

    /// <summary>
    /// Clears all text and formatting from the box.
    /// </summary>
    public static void RichtTextBoxClear(RichTextBox textBox)
    {
        if (!textBox.InvokeRequired)
        {
            textBox.Clear();
            return;
        }
        textBox.BeginInvoke(new RichtTextBoxClearDelegate(RichtTextBoxClear), textBox);
    }

    /// <summary>
    /// Regular text goes through AppendText as-is. Any other style takes the formatted branch,
    /// which builds a bold font from the box's font name and size.
    /// </summary>
    public static void RichTextBoxAppendText(RichTextBox textBox, string text, FontStyle fontStyle = FontStyle.Regular)
    {
        if (!textBox.InvokeRequired)
        {
            if (fontStyle == FontStyle.Regular)
            {
                textBox.AppendText(text);
            }
            else
            {
                // Moving the caret to the end with a zero-length selection makes the SelectionFont
                // set next apply to the text appended after it. Each call creates a new Font
                // object.
                textBox.SelectionStart = textBox.TextLength;
                textBox.SelectionLength = 0;

                textBox.SelectionFont = new Font(textBox.Font.Name, textBox.Font.Size, FontStyle.Bold);
                textBox.AppendText(text);
                // After the append, the selection colour is set back to the box's ForeColor.
                textBox.SelectionColor = textBox.ForeColor;
            }
            return;
        }

        textBox.BeginInvoke(new RichTextBoxAppendTextDelegate(RichTextBoxAppendText), textBox, text, fontStyle);
    }

    /// <summary>
    /// Builds the panel on the UI thread, so the new control belongs to the same thread as its
    /// parent. Off that thread it blocks through Invoke and returns the created panel.
    /// </summary>
    public static InfoPanel CreateInfoPanel(Control parentctrl, Padding padding, Image img, string name, string title, string content, int radius)
    {
        if (!parentctrl.InvokeRequired)
        {
            InfoPanel p = new InfoPanel();
            p.Margin = padding;
            p.Image = img;
            p.Name = name;
            p.Title = title;
            p.Content = content;
            p.Font = new Font("Arial", 12);
            // Setting Parent adds the panel to the parent's Controls. The next line relies on it
            // to read the parent's width.
            p.Parent = parentctrl;
            // The width fills the parent minus the horizontal margins. A parent 400 wide with left
            // and right padding of 10 gives 380.
            p.Width = p.Parent.Width - (padding.Left + padding.Right);
            p.CornerRadius = radius;

            return p;
        }
        // The nested call runs the direct branch on the UI thread, and its result is cast back to
        // InfoPanel for the caller.
        return (InfoPanel)parentctrl.Invoke(new CreateInfoPanelDelegate(CreateInfoPanel), parentctrl, padding, img, name, title, content, radius);
    }




}
}
