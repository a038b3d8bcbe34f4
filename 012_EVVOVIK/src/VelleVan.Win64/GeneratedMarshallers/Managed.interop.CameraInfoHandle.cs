/*
 * Wraps pointers to native structures in disposable managed handles, one class per structure type.
 * Each handle holds at most one native block in toPtr, plus one marshal_context. Dispose() runs
 * Dispose(true) and then suppresses finalization. Dispose(true) releases the native block and then
 * disposes the context, while Dispose(false) releases only the native block. In SystemInfoHandle,
 * DongleInfoHandle and ConfigurationInfoHandle, ReleaseNative runs a destructor, frees the block
 * with native.delete and clears toPtr, so a repeated release does nothing.
 */
using System;
using System.Runtime.ExceptionServices;
#pragma warning disable 1591

namespace Managed {
    namespace interop { // marshalling code
        internal partial class CameraInfoHandle : context_node_base, IDisposable {
            /// <summary>
            /// Pointer to the native block that this handle owns.
            /// </summary>
            private unsafe SiSPortalComCameraInfo* toPtr;
            /// <summary>
            /// Disposed together with the native block only on the Dispose(true) path; being
            /// readonly, it stays the same context for the handle's whole lifetime.
            /// </summary>
            private readonly marshal_context context;
            /// <summary>
            /// Releases the native block just as ReleaseNative does, but leaves the marshal_context
            /// undisposed.
            /// </summary>
            private void Destroy()
            {
                {
                    ReleaseNative();
                }
            }

            /// <summary>
            /// The attribute lets this method observe corrupted-state exceptions, such as access
            /// violations raised in native code. The finally disposes the context even when
            /// ReleaseNative throws. The return keeps the trailing ReleaseNative from running again
            /// on the disposing path.
            /// </summary>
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
                // Reached only when disposing is false. The native block is still released, but
                // the context is left alone, as the dispose pattern avoids touching other managed
                // objects on that path.
                ReleaseNative();
            }
            public void Dispose() {
                // Finalization is suppressed only after Dispose(true) has released both the native
                // block and the context.
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        };
        internal class SystemInfoHandle : context_node_base, IDisposable {
            private unsafe SiSPortalComSystemInfo* toPtr;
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
                    // Reads the field once, so the null check and the calls below all work on the
                    // same pointer value.
                    var current = toPtr;
                    if (current != null)
                    {
                        var target = current;
                        // The destructor must run while the memory is still allocated, so it comes
                        // before native.delete frees the block.
                        native.DestructPortalComSystemInfo(target);
                        native.delete(target, 80);
                        // Clearing the pointer makes a later Dispose, Destroy or Dispose(false)
                        // skip the release instead of freeing the same block twice.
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
        internal class DongleInfoHandle : context_node_base, IDisposable {
            private unsafe SiSPortalComDongleInfo* toPtr;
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
                        // The block is destroyed through a cast to ATL.NativeValueStruct rather
                        // than through a SiSPortalComDongleInfo-specific destructor. It is then
                        // freed in the same order as in the other handles.
                        native.DestructNativeValueStruct((ATL.NativeValueStruct*)target);
                        native.delete(target, 8);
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
        internal partial class NativeStreamHandle2 : context_node_base, IDisposable {
            private unsafe NativeBlock0544* toPtr;
            private readonly marshal_context context;
            private void Destroy()
            {
                {
                    ReleaseNative();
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
        internal class ConfigurationInfoHandle : context_node_base, IDisposable {
            private unsafe SiSPortalComConfigurationInfo* toPtr;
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
                        // Same destructor-then-delete order as SystemInfoHandle, followed by
                        // clearing the pointer.
                        native.DestructPortalComConfigurationInfo(target);
                        native.delete(target, 136);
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
        internal partial class ConfigurationHandle : context_node_base, IDisposable {
            private unsafe SiSPortalComConfiguration* toPtr;
            private readonly marshal_context context;
            private void Destroy()
            {
                {
                    ReleaseNative();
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
