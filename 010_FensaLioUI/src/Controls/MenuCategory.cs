/*
 * Groups menu items under one category that can be tied to an OutlookBarButton, building each
 * item's text from a resource key through the shared resource manager. Items are found by their
 * Command number, so the contains, hide, show and index operations each search the list for the
 * first item with that number. SetCulture refreshes item and button texts after a language change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using FensaLio.ResourceManager;

namespace FensaLio.UI.Controls
{
	public class MenuCategory
	{
		public MenuCategory()
		{
			// by default visible
			Visible=true;
		}

		public MenuCategory(string resourceKey)
		{
			ResourceKey=resourceKey;
		}

		public MenuCategory(string resourceKey, Image icon)
		{
			if (icon!=null)
				Image=icon;
			// A null key is stored as an empty string, so ResourceKey starts out non-null.
			ResourceKey=resourceKey ?? string.Empty;
		}

		public MenuCategory(string resourceKey, Image icon, int level) 
		{
			if (icon!=null)
				Image=icon;
			ResourceKey=resourceKey ?? string.Empty;
			UserLevel=level;
		}

		public OutlookBarButton Button;

		public Image Image;
		private readonly MenuItemCollection _menuItems = new MenuItemCollection();
		public MenuItemCollection MenuItems { get { return _menuItems; } }
		
		public string ResourceKey = string.Empty;

		public object Parent = null;

		public int UserLevel { get; private set; }

		public bool Visible { get; set; }

		/// <summary>
		/// Re-reads each item's text and the button's text from the resource manager by their
		/// resource keys, passing the culture on to the items.
		/// </summary>
		public void SetCulture(CultureInfo culture)
		{
			foreach (MenuItem mi in _menuItems)
				mi.SetCulture(culture);
			if (Button !=null)
				Button.Text = ResourceManager.ResourceManager.Instance.GetString(Button.ResourceKey);
		}

		public MenuItem AddMenuItem(string resourceKey, int command)
		{
			return AddMenuItem(resourceKey, command, null, 0u);
		}

		public MenuItem AddMenuItem(string resourceKey, int command, Image icon)
		{
			return AddMenuItem(resourceKey, command, icon, 0u);
		}

		public MenuItem AddMenuItem(string resourceKey, int command, uint userLevel)
		{
			return AddMenuItem(resourceKey, command, null, userLevel);
		}

		/// <summary>
		/// The other overloads end here, with no icon and user level 0 by default. If the lookup
		/// returns null, the raw key becomes the text, e.g. key "MnuOpen" with no resource shows
		/// "MnuOpen".
		/// </summary>
		public MenuItem AddMenuItem(string resourceKey, int command, Image icon, uint userLevel)
		{
			MenuItem menuItem = new MenuItem
			{
				ResourceKey = resourceKey,
				Text = ResourceManager.ResourceManager.Instance.GetString(resourceKey),
				Command = command,
				Image = icon,
				UserLevel = userLevel,
				Parent = this,
			};
			if (menuItem.Text == null)
				menuItem.Text = resourceKey;
			_menuItems.Add(menuItem);
			return menuItem;
		}

		public bool ContainsMenuItem(int itemId)
		{
			return _menuItems.Any(menuItem => menuItem.Command == itemId);
		}

		public void HideMenuItem(int itemId)
		{
			// Only the first item with this command is changed; an unknown command is ignored.
			MenuItem item = _menuItems.FirstOrDefault(mi => mi.Command == itemId);
			if (item != null)
			{
				item.Visible = false;
				item.Hidden = true;
			}
		}

		public int IndexOf(int itemId)
		{
			// Counts the items before the first match, so an absent command returns the item
			// count, e.g. 3 for a three-item list.
			return _menuItems.TakeWhile(menuItem => menuItem.Command != itemId).Count();
		}

		public void ShowMenuItem(int itemId)
		{
			MenuItem item = _menuItems.FirstOrDefault(mi => mi.Command == itemId);
			if (item != null)
			{
				item.Visible = true;
				item.Hidden = false;
			}
		}
	}

	public class MenuCategoryCollection : List<MenuCategory>
	{
		public MenuCategoryCollection() { }
	}
}
