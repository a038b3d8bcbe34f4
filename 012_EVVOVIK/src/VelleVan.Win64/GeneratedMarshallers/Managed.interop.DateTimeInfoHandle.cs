/*
 * Disposable handle that owns one native SiSPortalComDateTimeInfo and a marshal_context. Releasing
 * frees the block and clears toPtr, and Dispose(true) also disposes the context in a finally.
 */
using System;
using System.Runtime.ExceptionServices;
#pragma warning disable 1591

namespace Managed {
    namespace interop { // marshalling code
        internal class DateTimeInfoHandle : context_node_base, IDisposable {
            private unsafe SiSPortalComDateTimeInfo* toPtr;
            private readonly marshal_context context;
            private void Destroy()
            {
                {
                    ReleaseNative();
                }
            }
            private unsafe void ReleaseNative()
            {
                {
                    var current = toPtr;
                    if (current != null)
                    {
                        // The block is freed with native.delete directly, with no destructor call
                        // first, unlike the handles that run a Destruct function before deleting.
                        native.delete(current, 24);
                        // Nulling the pointer turns every later release, whether through Destroy
                        // or either Dispose path, into a no-op.
                        toPtr = null;
                    }
                }
            }

            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose(bool disposing) {
                if (disposing) {
                    try {
                        ReleaseNative();
                        return;
                    }
                    finally {
                        ((IDisposable)context).Dispose();
                    }
                }
                ReleaseNative();
            }
            public void Dispose() {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        };
    }
}

#pragma warning restore 1591
