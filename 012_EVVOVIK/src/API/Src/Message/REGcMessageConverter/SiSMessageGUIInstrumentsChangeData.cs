using System;
using System.Linq;
using Managed.interop;
using VelleVan.Consts;
using VelleVan.Conversion;

namespace Managed.interop
{
    /// <summary>
    /// Implementation of conversion class 'SiSMessageGUIInstrumentsChangeData'
    /// </summary>
    internal unsafe class NativeInstrumentsChangeDataHandle : context_node_base, System.IDisposable
    {
        /// <summary>
        /// native object to convert from garbage collected object
        /// </summary>
        private SiSMessageGUIInstrumentsChangeData* toPtr;

        /// <summary>
        /// Marshaling context for native to managed conversion of objects and structures(out parameter)
        /// </summary>
        private readonly marshal_context context = new marshal_context();

        /// <summary>
        /// Wrapper class constructor
        /// </summary>
        private void SiSMessageGUIInstrumentsChangeDataWrapperConstructor()
        {
            // Calls the destructor, so a native block held before is freed and toPtr is null
            // afterwards.
            SiSMessageGUIInstrumentsChangeDataWrapperDestructor();
        }

        /// <summary>
        /// Wrapper class destructor
        /// </summary>
        private void SiSMessageGUIInstrumentsChangeDataWrapperDestructor()
        {
            // Release order matters: nested native members are freed through
            // Free_SiSMessageGUIInstrumentsChangeData while the block is still allocated, and only
            // then is the block itself deleted.
            SiSMessageGUIInstrumentsChangeData* __theNativeObject = toPtr;
            if (__theNativeObject != null)
            {
                SiSMessageGUIInstrumentsChangeData* oldptr = __theNativeObject;
                REGcMessageConverter.Free_SiSMessageGUIInstrumentsChangeData(oldptr);
                GcRTMallocer.RTDelete(oldptr, 328UL);
                // Clearing toPtr makes a repeated call a no-op, so a second Dispose or a
                // constructor call after Dispose does not free twice.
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
                SiSMessageGUIInstrumentsChangeDataWrapperDestructor();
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
                SiSMessageGUIInstrumentsChangeDataWrapperDestructor();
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
