/*
 * Holds one menu entry: its command number, icon, user level, visibility flags and two texts,
 * where assigning Text also resets DisplayText, and DisplayText is what ToString shows.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using FensaLio.ResourceManager;

namespace FensaLio.UI.Controls
{
	public class MenuItem
	{
		/// <summary>
		/// The shorter constructors chain to the full one with command -1, no image and user level
		/// 0 where not given.
		/// </summary>
		public MenuItem()
			: this(string.Empty, -1, null, 0u)
		{
		}

		public MenuItem(string text)
			: this(text, -1, null, 0u)
		{
		}

		public MenuItem(string text, int command)
			: this(text, command, null, 0u)
		{
		}

		public MenuItem(string text, Image image)
			: this(text, -1, image, 0u)
		{
		}

		public MenuItem(string text, int command, uint userLevel)
			: this(text, command, null, userLevel)
		{

		}

		public MenuItem(string text, int command, Image image, uint userLevel)
		{
			Text = text;
			Image = image;
			Command = command;
			UserLevel = userLevel;
			Visible = true;

			ShowDeactivated = true;
		}

		public string ResourceKey { get; set; }
		public int Command { get; set; }
		public string DisplayText { get { return _displaytext; } set { _displaytext = value; } }
		public Image Image { get; set; }
		public MenuCategory Parent { get; set; }

		public bool ShowDeactivated { get; set; }
		/// <summary>
		/// Setting Text overwrites DisplayText, so a custom DisplayText is lost on the next Text
		/// assignment or SetCulture call.
		/// </summary>
		public string Text { get { return _text; } set { _text = value; _displaytext = value; } }
		public uint UserLevel { get; set; }
		public bool Visible { get; set; }
		/// <summary>
		/// Set by HideItem and ShowMenuItem(false): the item stays out of the list whatever the user
		/// level, until it is shown again.
		/// </summary>
		public bool Hidden { get; set; }
		private string _displaytext = string.Empty;
		private string _text = string.Empty;

		/// <summary>
		/// Reloads Text from ResourceKey through the resource manager, which also resets
		/// DisplayText.
		/// </summary>
		public void SetCulture(CultureInfo culture)
		{
			Text = ResourceManager.ResourceManager.Instance.GetString(ResourceKey);
		}

		public override string ToString()
		{
			return DisplayText;
		}
	}

	public class MenuItemCollection : List<MenuItem>
	{
		public MenuItemCollection()
		{
		}
	}
}
