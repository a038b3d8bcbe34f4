using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSDeviceChangeData
    {
        /// <summary>
        /// A new instance has the register action, an empty GUID and a zero handle.
        /// </summary>
        public EDeviceChangeAction  eAction = EDeviceChangeAction.eDCA_Register;            // Device change action to perform
        public System.String        sDeviceGUID = "";                                       // Optional identifier of the device
        public System.IntPtr        hDevNotify = System.IntPtr.Zero;                        // Windows device notification handle      
    }
}
