/*
 * Owns a native message-box data block through toPtr. Dispose() runs Dispose(true), which releases
 * the native block and then, in a finally, disposes the marshal_context even if the release
 * throws. Dispose(false) releases only the native block.
 */
using System;

namespace Managed.interop
{
    internal class MessageBoxDataHandle : context_node_base, IDisposable
    {
        private unsafe SiSMessageBoxData* toPtr;
        private readonly marshal_context context = new marshal_context();

        private void CleanupMembers()
        {
            ReleaseNative();
        }

        private unsafe void ReleaseNative()
        {
            if (toPtr == null)
                {return;}
            // The contents are destroyed before the block is deleted. Nulling toPtr afterwards
            // makes any later release return at the null check instead of freeing twice.
            NativeModule.DestroyMessageBoxData(toPtr);NativeModule.Delete(toPtr, 168ul);toPtr = null;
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
