/*
 * Disposable handle that owns one native SiSMessageGUIPortalDateTimeData through toPtr, plus a
 * marshal_context. Dispose() calls Dispose(true), which releases the native data and disposes the
 * context even if the release throws. Dispose(false) releases only the native data.
 */
using System;
using System.Runtime.ExceptionServices;
#pragma warning disable 1591

namespace Managed {
    namespace interop { // marshalling code
        internal partial class DateTimeDataHandle : context_node_base, IDisposable {
            private unsafe SiSMessageGUIPortalDateTimeData* toPtr;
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
