using Managed.interop;
using System;
using System.Linq;
using VelleVan.Consts;

namespace Managed.interop
{
    /// <summary>
    /// Implementation of conversion class 'SiCControlKey'
    /// </summary>
    internal unsafe partial class NativeControlKeyHandle : context_node_base, System.IDisposable
    {
        /// <summary>
        /// native object to convert from garbage collected object
        /// </summary>
        private SiCControlKey* toPtr;

        /// <summary>
        /// Marshaling context for native to managed conversion of objects and structures(out parameter)
        /// </summary>
        private readonly marshal_context context = new marshal_context();

        /// <summary>
        /// Wrapper class constructor
        /// </summary>
        private void SiCControlKeyWrapperConstructor()
        {
            // Construction goes through the release routine, so any native object held before is
            // given up first.
            SiCControlKeyWrapperDestructor();
        }

        /// <summary>
        /// Releases the native object and, when disposing, the marshaling context
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isDisposing)
        {
            // The native object is released on both paths; the managed context is disposed only
            // when isDisposing is true, because on the finalizer path it may already have been
            // finalized.
            try
            {
                SiCControlKeyWrapperDestructor();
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
            // The finally block disposes the context even if the native release throws.
            try
            {
                SiCControlKeyWrapperDestructor();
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
