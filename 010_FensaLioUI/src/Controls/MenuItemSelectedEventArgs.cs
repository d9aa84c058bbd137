/*
 * Carries the menu item just selected and, when given, the item selected before it, which is
 * otherwise null.
 */
using System;

namespace FensaLio.UI.Controls
{
	public class MenuItemSelectedEventArgs : EventArgs
	{
		public MenuItemSelectedEventArgs(MenuItem menuItem)
		{
			this.MenuItem=menuItem;
			PreviousMenuItem = null;
		}
		public MenuItemSelectedEventArgs(MenuItem menuItem, MenuItem prevMenuItem)
		{
			this.MenuItem=menuItem;
			PreviousMenuItem = prevMenuItem;
		}

		public MenuItem MenuItem { get; private set; }
		public MenuItem PreviousMenuItem { get; private set; }
	}
}
