/*
 * Defines the image-order and update-interval choices and a P/Invoke binding to the Win32
 * SystemParametersInfo function.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WallpapersSettings.LicensingService;

public enum ImageOrder
{
    Random,
    Consecutive
}

public enum UpdateInterval
{
    Day = 0,
    Week = 1,
    Month = 2,
    Startup = 3,
    Custom = 4
}

public static class NativeMethods
{
    #region Define Windows Framework Method

    /// <summary>
    /// pvParam is marshalled as a string; the bool result reports whether the Win32 call succeeded.
    /// </summary>
    [DllImport("User32.dll", EntryPoint = "SystemParametersInfo")]
    public static extern bool SystemParametersInfo(
        uint uiAction,
        uint uiParam,
        string pvParam,
        uint fWinIni);

    #endregion
}
