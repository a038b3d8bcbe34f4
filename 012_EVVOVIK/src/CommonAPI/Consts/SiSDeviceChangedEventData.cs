using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// Event payload. All handles and message parameters default to IntPtr.Zero, and the GUID
    /// defaults to an empty string rather than null.
    /// </summary>
    [Serializable]
    public class SiSDeviceChangedEventData
    {
        public EDeviceChangeEvent   eEvent = EDeviceChangeEvent.eDCE_Changed;               // Device change eEvent
        public System.String        sDeviceGUID = "";                                       // Device GUID as HID class
        public System.IntPtr        hDevNotify = System.IntPtr.Zero;                        // Windows device notification handle
        public System.IntPtr        wParam = System.IntPtr.Zero;                            // WPARAM of the notification
        public System.IntPtr        lParam = System.IntPtr.Zero;                            // LPARAM of the notification
    }
}
