using System;
using System.Collections.Generic;

namespace FensaLio.UI.Controls
{
	public class MenuParameterCollection : List<MenuParameter>
	{
		/// <summary>
		/// Gets the menu parameter. If the parameter does not exist 
		/// then a new parameter is created with the name
		/// </summary>
		/// <param name="paramName">Name of the param.</param>
		public MenuParameter this[string paramName]
		{
			get
			{
				// Names are normalised to the "<%name%>" form, so "x", "<%x" and "<%x%>" all find
				// the same entry; a null name throws.
				string key = paramName;
				if (!key.StartsWith("<%")) key = "<%" + key;
				if (!key.EndsWith("%>")) key += "%>";

				foreach (MenuParameter p in this)
					if (p.Key == key)
						return p;

				// A lookup never returns null: an unknown name adds a parameter with a null Value
				// to the collection.
				MenuParameter newParam = new MenuParameter { Key = key, Value = null };
				Add(newParam);
				return newParam;
			}
		}
	}
	public class MenuParameter
	{
		public MenuParameter()
		{
		}
		public string Key { get; set; }
		public string Value { get; set; }
	}
}
