/*
 * Serializable lock request data; the constructor defaults to locking without visualization, zero
 * cursor delay and the calling thread's id.
 */
using System;
using System.Runtime.InteropServices;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSLockInterfaceData
    {
        public ELockInterfaceMode eMode;
        public ELockInterfaceFlags eFlags;
        public UInt32 uiThreadID;
        public Int32 cursorDelayTime;

        public SiSLockInterfaceData()
        {
            eMode = ELockInterfaceMode.eLIFM_NoVisualize;
            eFlags = ELockInterfaceFlags.eLIFF_Lock;
            // Comes from kernel32, so this is the native OS thread id, not the managed thread id.
            uiThreadID = GetCurrentThreadId();
            cursorDelayTime = 0;
        }

        [DllImport("kernel32.dll")]
        private static extern UInt32 GetCurrentThreadId();
    }
}
