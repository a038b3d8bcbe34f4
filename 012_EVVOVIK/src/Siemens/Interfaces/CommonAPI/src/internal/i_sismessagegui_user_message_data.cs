/*
 * Owns a native user message data block through toPtr. Dispose(true) releases the block and then,
 * in a finally, disposes the marshal_context. Dispose(false) releases only the block.
 */
using System;

namespace Managed.interop
{
    internal class MessageGUIUserMessageDataHandle : context_node_base, IDisposable
    {
        private unsafe SiSMessageGUIUserMessageData* toPtr;
        private readonly marshal_context context = new marshal_context();

        private void CleanupMembers()
        {
            ReleaseNative();
        }

        private unsafe void ReleaseNative()
        {
            if (toPtr == null)
                {return;}
            // Release goes through the dedicated delete call. Nulling toPtr afterwards makes later
            // calls return at the null check.
            NativeModule.DeleteMessageGUIUserMessageData(toPtr, 1u);toPtr = null;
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
