using Managed.interop;
using System;
using System.Linq;
using VelleVan.Consts;
using VelleVan.Conversion;

namespace Managed.interop
{
    /// <summary>
    /// Implementation of conversion class 'SiSMessageGUIMarginJawData'
    /// </summary>
    internal unsafe class NativeMarginJawDataHandle : context_node_base, System.IDisposable
    {
        /// <summary>
        /// native object to convert from garbage collected object
        /// </summary>
        private SiSMessageGUIMarginJawData* toPtr;

        /// <summary>
        /// Marshaling context for native to managed conversion of objects and structures(out parameter)
        /// </summary>
        private readonly marshal_context context = new marshal_context();

        /// <summary>
        /// Wrapper class constructor
        /// </summary>
        private void SiSMessageGUIMarginJawDataWrapperConstructor()
        {
            // Calls the destructor, so a native block held before is freed and toPtr is null
            // afterwards.
            SiSMessageGUIMarginJawDataWrapperDestructor();
        }

        /// <summary>
        /// Wrapper class destructor
        /// </summary>
        private void SiSMessageGUIMarginJawDataWrapperDestructor()
        {
            SiSMessageGUIMarginJawData* __theNativeObject = toPtr;
            if (__theNativeObject != null)
            {
                SiSMessageGUIMarginJawData* oldptr = __theNativeObject;
                // Only RTDelete runs here; unlike the other data handles, no Free_ call releases
                // nested members before the block is deleted.
                GcRTMallocer.RTDelete(oldptr, 24UL);
                // Clearing toPtr makes a repeated call a no-op, so a second Dispose does not free
                // twice.
                toPtr = null;

            }
        }

        /// <summary>
        /// Releases the native object and, when disposing, the marshaling context
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isDisposing)
        {
            // The managed context is touched only when isDisposing is true.
            try
            {
                SiSMessageGUIMarginJawDataWrapperDestructor();
            }
            finally
            {
                if (isDisposing)
                {
                    context.Dispose();
                }
            }
        }

        /// <summary>
        /// Disposes this instance and collects the garbage from native context
        /// </summary>
        public void Dispose()
        {
            try
            {
                SiSMessageGUIMarginJawDataWrapperDestructor();
            }
            finally
            {
                context.Dispose();
            }
            // Reached only if both steps complete; if the release throws, finalization is not
            // suppressed.
            System.GC.SuppressFinalize(this);
        }
    }
}
