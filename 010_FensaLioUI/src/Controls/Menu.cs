// ReSharper disable once CheckNamespace
namespace FensaLio.UI.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;

    public partial class Menu : UserControl
    {
        public event MenuItemSelectedEventHandler MenuItemSelected;

        /// <summary>
        /// Builds the designer layout, then overrides several designer values (button height,
        /// header title, colours and fonts, list font), so the designer settings for those
        /// properties never show at run time. Hooking the bar's SizeChanged keeps the list's height
        /// tied to where the bar starts.
        /// </summary>
        public Menu()
        {
            this.InitializeComponent();

            this.outlookBar1.ButtonHeight = 50;
            this._header.Title = "header";
            this._header.TitleColor = Color.White;
            this._header.TitleFont = new Font("Arial", 12, FontStyle.Bold);
            this._header.LightColor = Color.DarkGray;
            this._header.DarkColor = Color.Black;
            this.listBox1.BackColor = Color.White;
            this.listBox1.Font = new Font("Arial", 10, FontStyle.Bold);
            // Starting deactivated means the first populate lists only items marked
            // ShowDeactivated.
            this.Activated = false;

            this.outlookBar1.SizeChanged += this.HandleOutlookBarSizeChanged;
        }

        /// <summary>
        /// Read by PopulateMenuItems on every populate; setting it does not rebuild the list, so
        /// the shown items follow a new value only at the next populate (a category change, a user
        /// level change or ShowItem).
        /// </summary>
        public bool Activated { get; set; }

        /// <summary>
        /// The six gradient properties pass straight through to the outlook bar's button colours.
        /// </summary>
        public Color GradientHoverColorDark
        {
            get
            {
                return this.outlookBar1.GradientButtonHoverDark;
            }

            set
            {
                // An equal value returns early, so only a real change repaints the control.
                if (this.outlookBar1.GradientButtonHoverDark == value)
                {
                    return;
                }

                this.outlookBar1.GradientButtonHoverDark = value;
                this.Invalidate();
            }
        }

        public Color GradientHoverColorLight
        {
            get
            {
                return this.outlookBar1.GradientButtonHoverLight;
            }

            set
            {
                if (this.outlookBar1.GradientButtonHoverLight == value)
                {
                    return;
                }

                this.outlookBar1.GradientButtonHoverLight = value;
                this.Invalidate();
            }
        }

        public Color GradientNormalColorDark
        {
            get
            {
                return this.outlookBar1.GradientButtonNormalDark;
            }

            set
            {
                if (this.outlookBar1.GradientButtonNormalDark == value)
                {
                    return;
                }

                this.outlookBar1.GradientButtonNormalDark = value;
                this.Invalidate();
            }
        }

        public Color GradientNormalColorLight
        {
            get
            {
                return this.outlookBar1.GradientButtonNormalLight;
            }

            set
            {
                if (this.outlookBar1.GradientButtonNormalLight == value)
                {
                    return;
                }

                this.outlookBar1.GradientButtonNormalLight = value;
                this.Invalidate();
            }
        }

        public Color GradientSelectedColorDark
        {
            get
            {
                return this.outlookBar1.GradientButtonSelectedDark;
            }

            set
            {
                if (this.outlookBar1.GradientButtonSelectedDark == value)
                {
                    return;
                }

                this.outlookBar1.GradientButtonSelectedDark = value;
                this.Invalidate();
            }
        }

        public Color GradientSelectedColorLight
        {
            get
            {
                return this.outlookBar1.GradientButtonSelectedLight;
            }

            set
            {
                if (this.outlookBar1.GradientButtonSelectedLight == value)
                {
                    return;
                }

                this.outlookBar1.GradientButtonSelectedLight = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Read-only; callers change the header through the returned object.
        /// </summary>
        public Header Header
        {            
            get { return this._header; }
        }

        /// <summary>
        /// Holds the substituted text of each listed item in list order, so entry i here pairs with
        /// item i in the list box; HideItem relies on this to remove both at one index.
        /// </summary>
        public List<string> MenuItems
        {
            get { return this._menuitems; }
        }

        /// <summary>
        /// Key and value pairs that PopulateMenuItems, ShowItem and HandleParameterValueChanged
        /// replace into item texts; the collection object never changes, only its contents.
        /// </summary>
        public MenuParameterCollection Parameters
        {
            get { return this._parameters; }
        }

        /// <summary>
        /// A bit mask. A category or item is shown when it shares at least one bit with it: level 6
        /// and item level 2 give 6 &amp; 2 = 2, shown; item level 8 gives 0, hidden. A level of 0
        /// on either side shares no bits.
        /// </summary>
        public int UserLevel
        {
            get
            {
                return this._userLevel;
            }

            set
            {
                // An unchanged value skips everything, so setting the same level twice does not
                // rebuild the list.
                if (this._userLevel != value)
                {
                    this._userLevel = value;
                    //// Show only the CatagoryMenus accessible by user
                    foreach (var cat in this._categories)
                    {
                        // The category's Visible flag is set here and its bar button is shown or
                        // hidden by resource key to match.
                        cat.Visible = (this._userLevel & cat.UserLevel) != 0;

                        if (cat.Visible)
                        {
                            this.ShowCategory(cat.ResourceKey);
                        }
                        else
                        {
                            this.HideCategory(cat.ResourceKey);
                        }
                    }

                    ////To make sure the first cat is selected
                    if (this._activeCategory == null || !this._activeCategory.Visible)
                    {
                        // Keeps the current category while it is still visible; otherwise falls
                        // back to the first visible one in add order, or null when the level
                        // allows none.
                        this._activeCategory =
                            this._categories.FirstOrDefault(cat => cat.Visible);
                    }

                    // The list is emptied before the null checks, so with no visible category the
                    // menu lists nothing. The field is changed without SetActiveCategory, so this
                    // setter does not update the header title or the selected button.
                    this.ClearMenuItems();

                    if (this._activeCategory == null)
                    {
                        return;
                    }

                    if (this._activeCategory.MenuItems == null)
                    {
                        return;
                    }

                    // The default selectedIndex of 0 selects the first listed item, which raises
                    // MenuItemSelected when a handler is attached.
                    this.PopulateMenuItems(this._activeCategory.MenuItems);
                }
            }
        }

        public MenuItem ActiveItem
        {
            get
            {
                // The checks return null instead of throwing when the list is empty or nothing is
                // selected.
                if (this.listBox1.Items.Count > 0 &&
                    this.listBox1.SelectedIndex > -1 &&
                    this.listBox1.Items.Count > this.listBox1.SelectedIndex)
                {
                    return (MenuItem)this.listBox1.Items[this.listBox1.SelectedIndex];
                }

                return null;
            }
        }

        /// <summary>
        /// Null before any category is activated, after ClearMenu, or when the user level allows no
        /// category.
        /// </summary>
        public MenuCategory ActiveCategory
        {
            get { return this._activeCategory; }
        }

        public void SetCulture(CultureInfo culture)
        {
            foreach (var category in this._categories)
            {
                category.SetCulture(culture);
            }

            // Applying the active category again reloads the header title and item texts in the
            // new culture. Without one there is nothing shown to reload.
            if (this._activeCategory != null)
            {
                this.SetActiveCategory(this._activeCategory);
            }
        }

        /// <summary>
        /// The shorter overloads pass a null icon and a level of 0.
        /// </summary>
        public MenuCategory AddCategory(string resourceKey)
        {
            return this.AddCategory(resourceKey, null);
        }

        public MenuCategory AddCategory(string resourceKey, Image icon)
        {
            return this.AddCategory(resourceKey, icon, 0);
        }

        /// <summary>
        /// The category and its button point at each other: the button's Tag holds the category,
        /// read back by HandleOutLookBarClickEvent, and the category's Button is compared with the
        /// bar's SelectedButton to tell whether its items are on screen. The button text is looked
        /// up from the resource key once, here. Adding a category does not make it active.
        /// </summary>
        public MenuCategory AddCategory(string resourceKey, Image icon, int level)
        {
            var menuCategory = new MenuCategory(resourceKey, icon, level);
            // Keys are not checked for duplicates; lookups by key such as ShowMenuCategory find
            // the first category with that key.
            this._categories.Add(menuCategory);

            var button = new OutlookBarButton(this.outlookBar1)
            {                
                ResourceKey = resourceKey,
                Text = FensaLio.ResourceManager.ResourceManager.Instance.GetString(resourceKey),
                Image = icon,
                Font = new Font("Arial", 10, FontStyle.Bold),
                Tag = menuCategory
            };

            this.outlookBar1.Buttons.Add(button);
            menuCategory.Button = button;
            
            return menuCategory;
        }

        /// <summary>
        /// Empties the text list and the list box together so they stay the same length;
        /// categories, parameters and the active category stay.
        /// </summary>
        public void ClearMenuItems()
        {
            this.MenuItems.Clear();
            this.listBox1.Items.Clear();
        }

        /// <summary>
        /// Full reset of categories, buttons and items; parameters, user level and Activated keep
        /// their values.
        /// </summary>
        public void ClearMenu()
        {
            this.MenuItems.Clear();
            this.listBox1.Items.Clear();
            this._categories.Clear();
            this.outlookBar1.Buttons.Clear();
            this._activeCategory = null;
        }

        public void HandleParameterValueChanged(object sender, string parameter, string value)
        {
            if (this.Parameters == null)
            {
                return;
            }

            // The key must match exactly; an unknown key is ignored rather than added, and an
            // unchanged value does nothing, not even a repaint.
            var menuParameter = this.Parameters.Find(item => item.Key == parameter);

            if (menuParameter == null)
            {
                return;
            }

            if (menuParameter.Value != value)
            {
                menuParameter.Value = value;

                // Every listed item whose Text contains the key is shown again with all parameters
                // filled in. Items not in the list take the new value at the next populate. The
                // stored value is updated even when no item matches.
                foreach (MenuItem item in this.listBox1.Items)
                {
                    if (!item.Text.Contains(parameter))
                    {
                        continue;
                    }

                    // Replacement starts again from the raw Text with every current value, so old
                    // output is never replaced twice. Example: Text "Lot {n}" with n going from 3
                    // to 4 changes DisplayText from "Lot 3" to "Lot 4".
                    item.DisplayText = this.Parameters.Aggregate(item.Text, (text, p) => text.Replace(p.Key, p.Value));
                    this.listBox1.Invalidate();
                }
            }
        }

        /// <summary>
        /// Hides only the bar button; the category's Visible flag and the list stay as they are,
        /// unlike ShowMenuCategory.
        /// </summary>
        public void HideCategory(string category)
        {
            this.outlookBar1.Buttons.Hide(category);
        }

        /// <summary>
        /// Looks up the first category holding the id; an unknown id does nothing.
        /// </summary>
        public void HideItem(int itemId)
        {
            var cat = this._categories.FirstOrDefault(category => category.ContainsMenuItem(itemId));
            if (cat == null)
            {
                return;
            }

            cat.HideMenuItem(itemId);

            // The list box is changed only when this category is on screen; other categories pick
            // up the change when opened.
            // The list holds only the visible items, so the item is looked up in the list itself;
            // the item strings are kept in step with it.
            var index = this.listBox1.Items.IndexOf(cat.MenuItems[cat.IndexOf(itemId)]);
            if (cat.Button.Equals(this.outlookBar1.SelectedButton) && index > -1)
            {
                // Removing at the same index from both lists keeps them paired.
                this.MenuItems.RemoveAt(index);
                this.listBox1.Items.RemoveAt(index);
            }
        }

        /// <summary>
        /// Appends to what is already listed, so callers clear first (HandleToggled, ShowItem, the
        /// UserLevel setter). A selectedIndex of 0 picks the first listed item; -1 or an index past
        /// the end leaves the selection alone. Setting SelectedIndex raises SelectedIndexChanged
        /// and so MenuItemSelected.
        /// </summary>
        public void PopulateMenuItems(MenuItemCollection menuItems, int selectedIndex = 0)
        {
            foreach (var menuItem in menuItems)
            {
                //// Show only the menu item accessible by the user and not hidden
                menuItem.Visible = !menuItem.Hidden && (this._userLevel & menuItem.UserLevel) != 0;

                // Visible is worked out again on every call from Hidden, the user level and Activated.
                // While not activated, an item the level allows still shows only if it is
                // ShowDeactivated.
                if (menuItem.Visible && !this.Activated)
                {
                    menuItem.Visible = menuItem.ShowDeactivated;
                }

                if (!menuItem.Visible)
                {
                    continue;
                }

                var text = menuItem.Text;

                foreach (var parameter in this.Parameters)
                {
                    // The local text collects every key's substitution in turn, and DisplayText
                    // takes it. For example, with "A {x} {y}", x=1 and y=2, both are "A 1 2".
                    text = text.Replace(parameter.Key, parameter.Value);

                    // Only items whose raw Text holds some key get DisplayText; items without
                    // placeholders keep whatever DisplayText they had.
                    if (menuItem.Text.Contains(parameter.Key))
                    {
                        menuItem.DisplayText = text;
                    }
                }

                // MenuItems gets the substituted string while the list box holds the item object,
                // which ListBox1_DrawItem renders through ToString.
                this.MenuItems.Add(text);
                this.listBox1.Items.Add(menuItem);
            }

            // With an empty list every index fails this check and nothing is selected.
            if (selectedIndex > -1 && selectedIndex < this.listBox1.Items.Count)
            {
                this.listBox1.SelectedIndex = selectedIndex;
            }
        }

        /// <summary>
        /// HandleToggled reloads the header title and the list from the category passed in,
        /// selecting its first listed item. Selecting the bar button afterwards is what HideItem,
        /// ShowItem and ShowMenuCategory test to know the category is on screen. A null category
        /// throws at category.Button.
        /// </summary>
        public void SetActiveCategory(MenuCategory category)
        {
            this._activeCategory = category;
            this.HandleToggled(category, null);
            this.outlookBar1.SelectedButton = category.Button;
        }

        /// <summary>
        /// Always switches category, even when itemId is not in it; when the item is not listed,
        /// the first listed item stays selected.
        /// </summary>
        public void SetActiveItem(MenuCategory category, int itemId)
        {
            this.SetActiveCategory(category);
            foreach (var item in category.MenuItems)
            {
                if (item.Command != itemId)
                {
                    continue;
                }

                // The list holds only the visible items, so the item's place is taken from the list.
                var index = this.listBox1.Items.IndexOf(item);
                if (index > -1)
                {
                    // Recorded just before the selection change so MenuItemSelected reports the
                    // item shown until now as the previous one.
                    this.previousClickedItem = this.ActiveItem;
                    this.listBox1.SelectedIndex = index;
                }
                break;
            }
        }

        /// <summary>
        /// Searches categories in add order and stops at the first item with this command id, so
        /// when two categories share an id the first wins. An unknown id changes nothing.
        /// BeginUpdate and EndUpdate hold list repaints during the reload.
        /// </summary>
        public void SetActiveItem(int itemId)
        {
            var found = false;
            this.listBox1.BeginUpdate();
            foreach (var category in this._categories)
            {
                foreach (var item in category.MenuItems.Where(mi => mi.Command == itemId))
                {
                    this.SetActiveCategory(category);
                    // SetActiveCategory has just repopulated and selected the first item, so this
                    // is normally 0; that item is recorded as the previous one for the event.
                    var selectedIndex = this.listBox1.SelectedIndex;

                    if (selectedIndex < 0)
                    {
                        selectedIndex = 0;
                    }

                    if (this.listBox1.Items.Count > selectedIndex)
                    {
                        this.previousClickedItem = (MenuItem)this.listBox1.Items[selectedIndex];
                    }

                    // The list holds only the visible items, so the item's place is taken from the list.
                    var index = this.listBox1.Items.IndexOf(item);
                    if (index > -1)
                    {
                        this.listBox1.SelectedIndex = index;
                    }

                    // Set even when the item is not listed, so the search stops at the first
                    // category holding the id.
                    found = true;
                    break;
                }

                if (found)
                {
                    break;
                }
            }
            this.listBox1.EndUpdate();
        }

        /// <summary>
        /// Shows only the bar button; the category's Visible flag is left unchanged.
        /// </summary>
        public void ShowCategory(string category)
        {
            this.outlookBar1.Buttons.Show(category);
        }

        /// <summary>
        /// Marks the item shown in its category and, only when that category is on screen, rebuilds
        /// the list so the item appears in its place. An unknown id does nothing.
        /// </summary>
        public void ShowItem(int itemId)
        {
            var category = this._categories.FirstOrDefault(cat => cat.ContainsMenuItem(itemId));
            if (category == null)
            {
                return;
            }

            category.ShowMenuItem(itemId);

            if (!category.Button.Equals(this.outlookBar1.SelectedButton))
            {
                return;
            }

            var index = category.IndexOf(itemId);
            var item = category.MenuItems[index];

            // PopulateMenuItems below sets DisplayText again for every listed item whose text
            // holds a key.
            foreach (var parameter in this.Parameters.Where(par => item.Text.Contains(par.Key)))
            {
                item.DisplayText = item.Text.Replace(parameter.Key, parameter.Value);
            }

            // Keep the current selection across the rebuild by finding the selected item in the
            // new list. With no selection the first item is chosen.
            var originMenuItem = this.ActiveItem;

            this.listBox1.BeginUpdate();
            this.ClearMenuItems();
            // Passing -1 when there was a selection stops PopulateMenuItems from selecting index 0
            // first, so the old item is selected once below without an extra event.
            this.PopulateMenuItems(this._activeCategory.MenuItems, originMenuItem == null ? 0 : -1);
            if (originMenuItem != null)
            {
                // If the old item is no longer listed, IndexOf gives -1 and the selection is
                // cleared.
                this.listBox1.SelectedIndex = this.listBox1.Items.IndexOf(originMenuItem);
            }
            this.listBox1.EndUpdate();
        }

        /// <summary>
        /// Unlike ShowCategory and HideCategory, also sets the category's Visible flag. An unknown
        /// key is ignored.
        /// </summary>
        public void ShowMenuCategory(string menuCategory, bool visible)
        {
            var cat = this._categories.FirstOrDefault(category => category.ResourceKey == menuCategory);
            if (cat == null)
            {
                return;
            }

            cat.Visible = visible;

            // Set active category of the first visible category if the active category is being
            // hide
            if (!visible &&
                cat == this._activeCategory)
            {
                // Scans from the start, skipping the hidden one, so the first visible category in
                // add order becomes active: with A active and being hidden, B not visible and C
                // visible, C is chosen. If none is visible, the hidden category stays active.
                var index = this._categories.IndexOf(cat);
                for (var i = 0; i < this._categories.Count; i++)
                {
                    if (i != index &&
                        this._categories[i].Visible)
                    {
                        this.SetActiveCategory(this._categories[i]);
                        break;
                    }
                }
            }

            if (cat.Visible)
            {
                this.outlookBar1.Buttons.Show(cat.ResourceKey);
            }
            else
            {
                this.outlookBar1.Buttons.Hide(cat.ResourceKey);
            }
        }

        /// <summary>
        /// Handles every category holding the id, not only the first.
        /// </summary>
        public void ShowMenuItem(int menuItemId, bool visible)
        {
            foreach (var category in this._categories)
            {
                if (category.ContainsMenuItem(menuItemId))
                {
                    var index = category.IndexOf(menuItemId);
                    if (visible)
                    {
                        category.ShowMenuItem(menuItemId);
                    }
                    else
                    {
                        category.HideMenuItem(menuItemId);
                    }

                    // The list holds only the visible items, so the list's own index is used there.
                    index = this.listBox1.Items.IndexOf(category.MenuItems[index]);

                    // A new selection is made only when the hidden item is the current selection
                    // on screen. The list is not rebuilt here, so otherwise the hidden item stays
                    // listed until the next populate.
                    if (!visible &&
                        category.Button == this.outlookBar1.SelectedButton &&
                        this.listBox1.SelectedIndex > -1 &&
                        this.listBox1.SelectedIndex == index)
                    {
                        var hiddenItem = this.listBox1.Items[index] as MenuItem;

                        if (hiddenItem != null)
                        {
                            // Marking it lets the loops below skip it.
                            hiddenItem.Visible = false;
                        }

                        // Get latest item in the list if the current selected item is the 1st item
                        // else get the 1st item in the list
                        if (index == 0)
                        {
                            // Example: with X, Y and Z listed and X selected and hidden, the loop
                            // starts at Y and SetActiveItem reloads the category, which drops X
                            // and selects Y.
                            for (var i = 1; i < this.listBox1.Items.Count; i++)
                            {
                                var item = (MenuItem)this.listBox1.Items[i];
                                if (!item.Visible)
                                {
                                    continue;
                                }

                                // SetActiveItem rebuilds the list, so the loop must stop right
                                // after it.
                                this.SetActiveItem(item.Command);
                                break;
                            }
                        }
                        else
                        {
                            // Otherwise the first visible item other than the hidden one is
                            // chosen: with Y hidden and selected, X is chosen.
                            for (var i = 0; i < this.listBox1.Items.Count; i++)
                            {
                                var item = (MenuItem)this.listBox1.Items[i];
                                if (i == index ||
                                    !item.Visible)
                                {
                                    continue;
                                }

                                this.SetActiveItem(item.Command);
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// AddCategory put the category in the button's Tag, so a click activates that category.
        /// </summary>
        private void HandleOutLookBarClickEvent(object sender, OutlookBar.ButtonClickEventArgs e)
        {
            this.SetActiveCategory((MenuCategory)e.SelectedButton.Tag);
        }

        private void HandleOutlookBarSizeChanged(object sender, System.EventArgs e)
        {
            // Keeps the list's bottom on the bar's top: with list Top 49 and bar Top 332 the
            // height becomes 283.
            this.listBox1.Height = this.outlookBar1.Top - this.listBox1.Top;
        }

        private void HandleSizeChangedEvent(object sender, System.EventArgs e)
        {
            // The widths are set a few pixels beyond the control's own width; the list height is
            // then worked out as in HandleOutlookBarSizeChanged.
            this.outlookBar1.Width = this.Width + 2;
            this.listBox1.Width = this.Width + 2;
            this._header.Width = this.Width + 1;

            this.listBox1.Height = this.outlookBar1.Location.Y - this.listBox1.Location.Y;
        }

        /// <summary>
        /// Called directly by SetActiveCategory with the category as sender; any other sender does
        /// nothing.
        /// </summary>
        private void HandleToggled(object sender, System.EventArgs e)
        {
            var cat = sender as MenuCategory;

            if (cat == null)
            {
                return;
            }

            this.Header.Title =
                FensaLio.ResourceManager.ResourceManager.Instance.GetString(
                    cat.ResourceKey);
            this.ClearMenuItems();
            this.PopulateMenuItems(cat.MenuItems);
        }

        private void ListBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // An index of -1 arrives when there is no item to draw, so nothing is painted.
            if (e.Index <= -1)
            {
                return;
            }

            e.DrawBackground();
            // Focused or selected rows get a silver background; others use the list's back colour.
            var backgroundColor = ((e.State & DrawItemState.Focus) != 0 || (e.State & DrawItemState.Selected) != 0)
                ? Color.Silver
                : this.listBox1.BackColor;
            e.Graphics.DrawRectangle(new Pen(backgroundColor), e.Bounds);
            e.Graphics.FillRectangle(new SolidBrush(backgroundColor), e.Bounds);

            // The text comes from the item's ToString, not from the MenuItems strings.
            var textValue = this.listBox1.Items[e.Index].ToString();

            //// draw text
            var stringSize = e.Graphics.MeasureString(textValue, this.listBox1.Font);
            // Centres the text vertically: a row height of 32 and a text height of 16 give an
            // offset of 8.
            var topOffset = (int)System.Math.Round((e.Bounds.Height - stringSize.Height) / 2, 0);
            var myDestinationRect = new Rectangle(
                e.Bounds.X,
                e.Bounds.Y + topOffset,
                e.Bounds.Width,
                e.Bounds.Height);
            e.Graphics.DrawString(
                this.listBox1.Items[e.Index].ToString(), 
                e.Font, 
                Brushes.Black, 
                myDestinationRect, 
                StringFormat.GenericDefault);

            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Returns before repainting when no handler is attached, so previousClickedItem is not
        /// updated then. A cleared selection gives a null item, which repaints but raises nothing.
        /// </summary>
        private void ListBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            var item = (MenuItem)this.listBox1.SelectedItem;

            var handler = this.MenuItemSelected;

            if (handler == null)
            {
                return;
            }

            // Update listbox
            this.listBox1.Invalidate();

            if (item == null)
            {
                return;
            }

            handler(this, new MenuItemSelectedEventArgs(item, this.previousClickedItem));

            // Updated after the handler runs, so handlers see the item selected before this one as
            // the previous item.
            this.previousClickedItem = item;
        }

        /// <summary>
        /// Set here and by both SetActiveItem overloads, and passed as the previous item in
        /// MenuItemSelected.
        /// </summary>
        private MenuItem previousClickedItem;
        private MenuCategory _activeCategory;
        private int _userLevel;

        /// <summary>
        /// Add order matters: the fallbacks in UserLevel and ShowMenuCategory pick the first
        /// visible category, and lookups by id or key take the first match.
        /// </summary>
        private readonly MenuCategoryCollection _categories =
            new MenuCategoryCollection();

        private readonly List<string> _menuitems = new List<string>();

        private readonly MenuParameterCollection _parameters =
            new MenuParameterCollection();
    }
}
