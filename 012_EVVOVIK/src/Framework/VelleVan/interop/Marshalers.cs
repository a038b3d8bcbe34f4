/*
 * Disposable marshalers, each owning one natively allocated message struct through a toPtr field,
 * together with a marshal_context. Each class follows one dispose pattern. Dispose() runs
 * Dispose(true), which frees the native struct and then disposes the context in a finally block,
 * and it suppresses finalization. The finalizer runs Dispose(false), which frees only the native
 * struct, because the context is a managed object that may already have been finalized. Where
 * ReleaseNativeData is shown, it runs the struct's destroy call, then Delete, then nulls toPtr.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Managed.interop
{
    /// <summary>
    /// Owns a native file-dialog struct through toPtr.
    /// </summary>
    internal class FileDialogDataMarshaler : context_node_base, IDisposable
    {
        private unsafe SiSFileDialogData* toPtr;
        private readonly marshal_context context;

        /// <summary>
        /// Nulling toPtr at the end makes repeated calls, such as a second Dispose, do nothing.
        /// </summary>
        private unsafe void ReleaseNativeData()
        {
            SiSFileDialogData* ptr = toPtr;
            if (ptr != null)
            {
                NativeMethods.DestroyFileDialogData(ptr);
                // Destroy must run before Delete, because it works on the struct that Delete then
                // frees.
                NativeMethods.Delete(ptr, 152UL);
                toPtr = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally disposes the context even when native cleanup throws.
                try
                {
                    ReleaseNativeData();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                // Finalizer path: only native memory is freed, and the context is left alone
                // because it may already be finalized.
                ReleaseNativeData();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after explicit disposal keeps the finalizer from repeating
            // the cleanup.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Safety net for instances never disposed; it runs on the finalizer thread.
        /// </summary>
        ~FileDialogDataMarshaler()
        {
            Dispose(false);
        }
    }

    internal partial class MillInfoMarshaler : context_node_base, IDisposable
    {
        private unsafe SiSMessageGUIShowMillInfo* toPtr;
        private readonly marshal_context context;

        /// <summary>
        /// Same order as the other marshalers: native data first, then the context in a finally
        /// block.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNativeData();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNativeData();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~MillInfoMarshaler()
        {
            Dispose(false);
        }
    }

    internal partial class PortalControlDataMarshaler : context_node_base, IDisposable
    {
        private unsafe SiSMessageWFAPortalControlData* toPtr;
        private readonly marshal_context context;

        /// <summary>
        /// Same order as the other marshalers: native data first, then the context in a finally
        /// block.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNativeData();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNativeData();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~PortalControlDataMarshaler()
        {
            Dispose(false);
        }
    }

    internal partial class PortalOrderDataMarshaler : context_node_base, IDisposable
    {
        private unsafe SiSMessageWFAPortalOrderData* toPtr;
        private readonly marshal_context context;

        /// <summary>
        /// Same order as the other marshalers: native data first, then the context in a finally
        /// block.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNativeData();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNativeData();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~PortalOrderDataMarshaler()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Owns a native portal receive-order struct through toPtr.
    /// </summary>
    internal class PortalReceiveOrderDataMarshaler : context_node_base, IDisposable
    {
        private unsafe SiSMessageWFAPortalReceiveOrderData* toPtr;
        private readonly marshal_context context;

        /// <summary>
        /// Destroy, then Delete, then null the pointer, so a repeated call finds null and does
        /// nothing.
        /// </summary>
        private unsafe void ReleaseNativeData()
        {
            SiSMessageWFAPortalReceiveOrderData* ptr = toPtr;
            if (ptr != null)
            {
                NativeMethods.DestroyPortalReceiveOrderData(ptr);
                NativeMethods.Delete(ptr, 56UL);
                toPtr = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNativeData();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNativeData();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~PortalReceiveOrderDataMarshaler()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Owns a native patient struct through toPtr.
    /// </summary>
    internal class PatientMarshaler : context_node_base, IDisposable
    {
        private unsafe SiSPatient* toPtr;
        private readonly marshal_context context;

        /// <summary>
        /// Destroys the patient's contents, frees the struct and clears toPtr, so a later call does
        /// nothing.
        /// </summary>
        private unsafe void ReleaseNativeData()
        {
            SiSPatient* ptr = toPtr;
            if (ptr != null)
            {
                NativeMethods.DestroyPatient(ptr);
                NativeMethods.Delete(ptr, 272UL);
                toPtr = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNativeData();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNativeData();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~PatientMarshaler()
        {
            Dispose(false);
        }
    }
}
