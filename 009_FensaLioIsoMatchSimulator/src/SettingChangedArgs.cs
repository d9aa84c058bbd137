/*
 * Event arguments that carry one SettingsEnum value, which is passed in through the constructor.
 */
using System;

namespace FensaLio.IsoMatchSimulator
{
	public class SettingChangedArgs:EventArgs
	{
		public SettingsEnum Setting;
		public SettingChangedArgs(SettingsEnum _setting)
		{
			Setting = _setting;
		}
	}
}
