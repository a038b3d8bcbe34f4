using System;
using System.Runtime.InteropServices;

namespace VelleVan
{
    public sealed partial class SiCAPIWorkIndicatorManager
    {
        // hands the core the callback through which it shows or hides the work indicator
        private unsafe void RegisterCallbackWithCore()
        {
            FreeCallbackHandle();
            WORK_INDICATOR_CALLBACK_MANAGED callback = ConvertAndForwardRequestToGui;
            // The handle keeps the delegate from being collected while the core still holds its
            // function pointer.
            m_callbackHandle = GCHandle.Alloc(callback);
            SiCRTWorkIndicator.RegisterCallback(Marshal.GetFunctionPointerForDelegate(callback));
        }
    }
}
