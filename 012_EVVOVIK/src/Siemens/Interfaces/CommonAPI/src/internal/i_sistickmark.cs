/*
 * Owns a native colour range block through toPtr. Dispose(true) releases the block and then, in a
 * finally, disposes the marshal_context even if the release throws. Dispose(false) releases only
 * the block.
 */
using System;

namespace Managed.interop
{
    internal class ColorRangeHandle : context_node_base, IDisposable
    {
        private unsafe SiSColorRange* toPtr;
        private readonly marshal_context context = new marshal_context();

        private void CleanupMembers()
        {
            ReleaseNative();
        }

        private unsafe void ReleaseNative()
        {
            if (toPtr == null)
                {return;}
            // Destroy runs before Delete so the contents are torn down first. Nulling toPtr makes
            // repeated releases return at the null check.
            NativeModule.DestroyColorRange(toPtr);NativeModule.Delete(toPtr, 88ul);toPtr = null;
        }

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
