/*
 * Subclasses Model with only an empty constructor and adds no members of its own.
 */
using FensaLio.UI.Views.Models;


namespace FensaLio.IsoMatchSimulator
{
	public class SelectDevicesModel : Model
	{
		#region Constructors
		public SelectDevicesModel()
			: base()
		{
		}
		#endregion
	}
}
