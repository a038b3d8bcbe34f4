/*
 * Owns a native favourite lab block through toPtr. Dispose(true) releases the block and then, in a
 * finally, disposes the marshal_context. Dispose(false) releases only the block.
 */
using System;

namespace Managed.interop
{
    internal class PortalComFavoriteLabHandle : context_node_base, IDisposable
    {
        private unsafe SiSPortalComFavoriteLab* toPtr;
        private readonly marshal_context context = new marshal_context();

        private void CleanupMembers()
        {
            ReleaseNative();
        }

        private unsafe void ReleaseNative()
        {
            if (toPtr == null)
                {return;}
            // Destroy runs before Delete so the contents go before their storage. toPtr is nulled
            // so a second release returns at the null check.
            NativeModule.DestroyPortalComFavoriteLab(toPtr);NativeModule.Delete(toPtr, 112ul);toPtr = null;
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
