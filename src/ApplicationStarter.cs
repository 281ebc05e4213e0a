using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("BeamDemo.Tests")]

namespace melnotec
{
	/// <summary>
	/// The program's start, and the keep-awake call made for every new intensity frame.
	/// </summary>
	public static class ApplicationStarter
	{
		private const uint ES_DISPLAY_REQUIRED = 0x00000002;

		[DllImport("kernel32.dll")]
		private static extern uint SetThreadExecutionState(uint esFlags);

		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new WaveTrainDemoInterface());
		}

		/// <summary>
		/// Tells the system the display is in use, so it does not blank while frames arrive.
		/// </summary>
		public static void KeepScreenActive()
		{
			SetThreadExecutionState(ES_DISPLAY_REQUIRED);
		}
	}
}
