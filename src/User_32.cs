/*
 * Declares P/Invoke access to two user32.dll display-settings functions and the constants they
 * take and return.
 */
using System.Runtime.InteropServices;

class User_32
{
    //Provides access to functions in User32.dll.
    public const int ENUM_CURRENT_SETTINGS = -1;
    /// <summary>
    /// Flags passed to ChangeDisplaySettings.
    /// </summary>
    public const int CDS_UPDATEREGISTRY = 0x01;
    public const int CDS_TEST = 0x02;
    /// <summary>
    /// Result codes returned by ChangeDisplaySettings.
    /// </summary>
    public const int DISP_CHANGE_SUCCESSFUL = 0;
    public const int DISP_CHANGE_RESTART = 1;
    public const int DISP_CHANGE_FAILED = -1;

    /// <summary>
    /// Fills devMode for the given mode number; ENUM_CURRENT_SETTINGS requests the current mode.
    /// </summary>
    [DllImport("user32.dll")]
    public static extern int EnumDisplaySettings(string deviceName, int modeNum,
        ref DEVMODE1 devMode);

    [DllImport("user32.dll")]
    public static extern int ChangeDisplaySettings(ref DEVMODE1 devMode, int flags);
}
