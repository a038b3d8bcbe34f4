/*
 * Holds a native about dialog data pointer and a marshal_context. Dispose() calls Dispose(true),
 * which runs CleanupMembers and then disposes the context in a finally, even after a cleanup
 * exception.
 */
using System;

namespace Managed.interop
{
    internal partial class MessageGUIAboutDialogDataHandle : context_node_base, IDisposable
    {
        private unsafe SiSMessageGUIAboutDialogData* toPtr;
        private readonly marshal_context context = new marshal_context();

        private void CleanupMembers()
        {
            ReleaseNative();
        }

        /// <summary>
        /// With disposing false, only CleanupMembers runs and the context is left alone.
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
