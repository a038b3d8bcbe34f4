/*
 * Wraps a COM IUnknown pointer in a SafeHandle so that closing or finalizing the handle releases
 * one reference. The constructor either takes over the caller's reference or adds its own with
 * Marshal.AddRef. ReleaseHandle gives that reference back.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Security;

namespace VelleVan
{
    // Summary: Represents a wrapper class for COM handle resources.
    internal class SiCIUnknownSafeHandle : SafeHandle
    {
        internal SiCIUnknownSafeHandle(IntPtr pIUnknown, [MarshalAs(UnmanagedType.U1)]  bool addRefIntPtr)
            : base(pIUnknown, true)
        {
            // Stays false when the null check throws, so the finally block closes the handle
            // before the exception leaves the constructor.
            bool success = false;
            try
            {
                if (pIUnknown == IntPtr.Zero)
                {
                    throw new ArgumentException("pIUnknown is NULL");
                }
                if (addRefIntPtr)
                {
                    Marshal.AddRef(pIUnknown);
                }
                success = true;
            }
            finally
            {
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected sealed override bool ReleaseHandle()
        {
            IntPtr ptr2 = this.handle;
            // Clearing the field before Release makes IsInvalid report true from this point on.
            this.handle = IntPtr.Zero;
            if (IntPtr.Zero != ptr2)
            {
                Marshal.Release(ptr2);
            }
            return true;
        }

        public sealed override bool IsInvalid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // A handle counts as invalid once it is closed or once ReleaseHandle has zeroed
                // it.
                return (this.IsClosed || IntPtr.Zero == base.handle);
            }
        }
    }
}
