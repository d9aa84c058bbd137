namespace FensaLio.UI.Controls
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Listview control that display its records in an editable mode (like spreadsheets).
    /// </summary>
    public class EditableListView : DoubleBufferedListView
    {
        int _selCol = -1;
        /// <summary>
        /// One text box is reused for every cell edit. A double-click moves it over the chosen
        /// cell.
        /// </summary>
        TextBox _textbox = new TextBox();

        public EditableListView()
        {
            // row selection
            this.FullRowSelect = true;

            // The editor sits on the list; its keys and its focus loss end the edit.
            this._textbox.Visible = false;
            this.Controls.Add(this._textbox);
            this._textbox.KeyPress += (sender, e) => this.OnKeyPress(e);
            this._textbox.LostFocus += (sender, e) => this.OnLostFocus(e);
        }


        /// <summary>
        /// On keypress save the data in the list
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Enter saves the edit: focus goes back to the list, and the editor losing it saves.
            if (e.KeyChar == '\r')
            {
                //save the data
                this.Focus();
            }
            base.OnKeyPress(e);
        }


        /// <summary>
        /// On lostfocus save the data
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);//inherit
            // The list losing focus to its own editor starts the edit rather than ending it, and with
            // the editor hidden there is no edit to save.
            if (this._textbox.ContainsFocus || !this._textbox.Visible)
            {
                return;
            }
            this._textbox.Visible = false;
            // Nothing is written back when no row is selected, when no cell has been
            // double-clicked yet (_selCol is -1), or when the column is outside this row's cells.
            if (this.SelectedItems.Count == 0 || this._selCol < 0 || this._selCol >= this.SelectedItems[0].SubItems.Count)
            {
                return;
            }
            if (this.SelectedItems[0].SubItems[this._selCol].Text != this._textbox.Text)
            {
                // This is the same item as SelectedItems[0], reached through its index. The cell
                // is written only when the text really changed.
                this.Items[this.SelectedItems[0].Index].SubItems[this._selCol].Text = this._textbox.Text;
                this._textbox.Visible = false;
            }
        }


        /// <summary>
        /// On Double Click display an editable textbox and let user edit the item
        /// and enter the data
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);//inherit
            ListViewItem lvItem = this.GetItemAt(e.X, e.Y);
            if (lvItem == null) return;

            // Determine the item clicked and the column it was in.
            ListViewItem.ListViewSubItem subItem = lvItem.GetSubItemAt(e.X, e.Y);
            if (subItem == null) return;
            // The column is stored so the later save knows which cell to update.
            _selCol = lvItem.SubItems.IndexOf(subItem);

            //position it over the cell
            this._textbox.SetBounds(subItem.Bounds.X, subItem.Bounds.Y, subItem.Bounds.Width, subItem.Bounds.Height);
            this._textbox.BorderStyle = BorderStyle.None;
            this._textbox.Text = subItem.Text;
            //set selected text in textbox
            this._textbox.Visible = true;
            this._textbox.Focus();
            // All the text is selected so typing replaces the old cell value.
            this._textbox.SelectAll();
        }
    }
}
