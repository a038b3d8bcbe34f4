/*
 * Holds a native list text data pointer and a marshal_context. Dispose() runs Dispose(true):
 * CleanupMembers first, then the context in a finally, so the context is disposed even if cleanup
 * throws.
 */
using System;

namespace Managed.interop
{
    internal partial class ListTextDataHandle : context_node_base, IDisposable
    {
        private unsafe SiSListTextData* toPtr;
        private readonly marshal_context context = new marshal_context();

        private void CleanupMembers()
        {
            ReleaseNative();
        }

        /// <summary>
        /// With disposing false, only CleanupMembers runs and the context is not touched.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    CleanupMembers();
                }
                finally
                {
                    ((IDisposable)context).Dispose();
                }
            }
            else
            {
                CleanupMembers();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
