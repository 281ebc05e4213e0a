using System;
using System.Runtime.InteropServices;

namespace melnotec
{
	/// <summary>
	/// Switches the display to a new resolution, keeping the current mode's other settings.
	/// </summary>
	public class CResolution
	{
		/// <summary>
		/// The mode is applied only when the display accepts it in a CDS_TEST first.
		/// </summary>
		public CResolution(int width, int height)
		{
			DEVMODE1 dm = new DEVMODE1();
			dm.dmDeviceName = new String(new char[32]);
			dm.dmFormName = new String(new char[32]);
			dm.dmSize = (short)Marshal.SizeOf(dm);
			if(User_32.EnumDisplaySettings(null, User_32.ENUM_CURRENT_SETTINGS, ref dm) == 0)
				return;
			dm.dmPelsWidth = width;
			dm.dmPelsHeight = height;
			if(User_32.ChangeDisplaySettings(ref dm, User_32.CDS_TEST) == User_32.DISP_CHANGE_SUCCESSFUL)
				User_32.ChangeDisplaySettings(ref dm, User_32.CDS_UPDATEREGISTRY);
		}
	}
}
