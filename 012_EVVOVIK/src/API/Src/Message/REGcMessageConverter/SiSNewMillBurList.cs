using System;
using Managed.interop;
using System.Linq;
using VelleVan.Consts;
using VelleVan.Conversion;

namespace Managed.interop
{
    /// <summary>
    /// Implementation of conversion class 'SiSNewMillBurList'
    /// </summary>
    internal unsafe class NativeBurListHandle : context_node_base, System.IDisposable
    {
        /// <summary>
        /// native object to convert from garbage collected object
        /// </summary>
        private SiSNewMillBurList* toPtr;

        /// <summary>
        /// Marshaling context for native to managed conversion of objects and structures(out parameter)
        /// </summary>
        private readonly marshal_context context = new marshal_context();

        /// <summary>
        /// Wrapper class constructor
        /// </summary>
        private void SiSNewMillBurListWrapperConstructor()
        {
            // Calls the destructor, so a native list held before is freed and toPtr is null
            // afterwards.
            SiSNewMillBurListWrapperDestructor();
        }

        /// <summary>
        /// Wrapper class destructor
        /// </summary>
        private void SiSNewMillBurListWrapperDestructor()
        {
            SiSNewMillBurList* __theNativeObject = toPtr;
            if (__theNativeObject != null)
            {
                // Release is left entirely to Free_SiSNewMillBurList; no RTDelete follows, unlike
                // the handles for single structs.
                REGcMessageConverter.Free_SiSNewMillBurList(__theNativeObject, 1u);
                // Clearing toPtr makes a repeated call a no-op, so a second Dispose does not free
                // the list twice.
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
                SiSNewMillBurListWrapperDestructor();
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
                SiSNewMillBurListWrapperDestructor();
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
