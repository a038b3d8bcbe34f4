/*
 * Disposable handle that owns one native SiSDMUMagazineType and a marshal_context. ReleaseNative
 * destroys and frees the block and then clears toPtr. Dispose(true) additionally disposes the
 * context in a finally.
 */
using System;
using System.Runtime.ExceptionServices;
#pragma warning disable 1591

namespace Managed {
    namespace interop { // marshalling code
        internal class MagazineTypeHandle : context_node_base, IDisposable {
            private unsafe SiSDMUMagazineType* toPtr;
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
                        var target = current;
                        // The destructor runs before native.delete, while the memory is still
                        // valid; reversing the two calls would destroy an already freed block.
                        native.DestructDMUMagazineType(target);
                        native.delete(target, 240);
                        // Clearing toPtr means a second release skips the delete rather than
                        // freeing twice.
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
