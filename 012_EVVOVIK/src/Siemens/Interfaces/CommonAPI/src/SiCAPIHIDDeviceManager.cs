/*
 * Process-wide wrapper around the native HID device manager. Callers reach the single instance
 * through Instance. Connect binds the native manager to a window handle and records whether that
 * succeeded. IsDataEvaluationActive and OnRawInput forward directly to the native manager and do
 * not consult m_bInited.
 */
using System;

namespace VelleVan
{
    public sealed class SiCAPIHIDDeviceManager : IDisposable
    {
        /// <summary>
        /// Created once during static initialisation. The private constructor blocks any other
        /// instance.
        /// </summary>
        private static readonly SiCAPIHIDDeviceManager instance = new SiCAPIHIDDeviceManager();

        protected bool m_bInited;

        public static SiCAPIHIDDeviceManager Instance
        {
            get {return instance;}
        }

        private SiCAPIHIDDeviceManager()
        {
            m_bInited = false;
        }

        public bool IsInited()
        {
            return m_bInited;
        }

        /// <summary>
        /// Returns false and leaves m_bInited unchanged when the handle is zero. Otherwise
        /// m_bInited takes the native result, so a failed connect resets it to false.
        /// </summary>
        public unsafe bool Connect(IntPtr hMainWindow)
        {
            bool bRetVal = false;
            if (hMainWindow != IntPtr.Zero)
            {
                HWND__* hGivenWindowHandle = (HWND__*)hMainWindow.ToPointer();
                bRetVal = NativeModule.InitializeHIDDeviceManager(NativeModule.GetHIDDeviceManager(), hGivenWindowHandle);
                m_bInited = bRetVal;
            }
            return bRetVal;
        }

        public unsafe bool IsDataEvaluationActive()
        {
            return NativeModule.IsDataEvaluationActive(NativeModule.GetHIDDeviceManager());
        }

        public unsafe bool OnRawInput(IntPtr ptrInputCode, IntPtr ptrRawInput, uint uFlags)
        {
            uint wInputCode;
            HRAWINPUT__* pRawInput;
            // The cast to uint runs unchecked and keeps only the low 32 bits. For example,
            // 0x100000001 becomes 1.
            wInputCode = (uint)ptrInputCode.ToInt64();
            pRawInput = (HRAWINPUT__*)ptrRawInput.ToPointer();

            return NativeModule.OnRawInput(NativeModule.GetHIDDeviceManager(), wInputCode, pRawInput, uFlags);
        }

        /// <summary>
        /// Empty. Dispose() therefore only suppresses finalization and releases no native state.
        /// </summary>
        protected void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
