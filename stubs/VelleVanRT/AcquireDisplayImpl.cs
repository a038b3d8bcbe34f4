// Stand-in for the native acquire-display implementation of the product's core (SiCAcquireDisplayImpl,
// SiCImageDisplayImpl, SiCAcquireDisplaySourceImpl, std::auto_ptr): the C++ objects behind the WPF acquire and
// image displays. An image display keeps a GCHandle of its managed display; an acquire display keeps its
// managed display, its image display and the live-view flag, hands the managed display a SiCGetImageCallback
// and on that callback fills the image display's bit buffer (lock, unlock valid). The source keeps the acquire
// display it gets images for.
using System;
using System.Runtime.InteropServices;
using VelleVan.Acquire;

[StructLayout(LayoutKind.Sequential)] internal struct IAcquireDisplay { private long m_opaque; }
[StructLayout(LayoutKind.Sequential)] internal struct SiIImageDisplay { private long m_opaque; }

namespace Std
{
    /// <summary>
    /// Unlike std::auto_ptr, this stub ignores the owner argument and never deletes the object it
    /// holds.
    /// </summary>
    internal unsafe class auto_ptr_SiCAcquireDisplayImpl
    {
        internal readonly SiCAcquireDisplayImpl* m_ptr;
        internal auto_ptr_SiCAcquireDisplayImpl(long ptr, bool owner) { m_ptr = (SiCAcquireDisplayImpl*)ptr; }
    }
}

internal static unsafe class SiCAcquireDisplayNative
{
    // slots of the native blocks: [0] GCHandle of the managed display, [1] image display, [2] live view
    internal static SiCImageDisplayImpl* Create(this ref SiCImageDisplayImpl impl, SiIAPIImageDisplay clrImageDisplay)
    {
        fixed (SiCImageDisplayImpl* p = &impl)
        {
            ((IntPtr*)p)[0] = GCHandle.ToIntPtr(GCHandle.Alloc(clrImageDisplay));
            return p;
        }
    }

    internal static SiCAcquireDisplayImpl* Create(this ref SiCAcquireDisplayImpl impl, bool isLiveView, SiIAPIAcquireDisplay clrAcquireDisplay, SiIImageDisplay* pImageDisplay)
    {
        fixed (SiCAcquireDisplayImpl* p = &impl)
        {
            ((IntPtr*)p)[0] = GCHandle.ToIntPtr(GCHandle.Alloc(clrAcquireDisplay));
            ((IntPtr*)p)[1] = (IntPtr)pImageDisplay;
            ((IntPtr*)p)[2] = (IntPtr)(isLiveView ? 1 : 0);
            clrAcquireDisplay.SetGetImageCallback(new SiCGetImageCallback(p));
            return p;
        }
    }

    internal static bool CallbackGetImage(this ref SiCAcquireDisplayImpl impl)
    {
        fixed (SiCAcquireDisplayImpl* p = &impl)
        {
            var pImageDisplay = (IntPtr*)((IntPtr*)p)[1];
            if (pImageDisplay == null) return false;
            var display = (SiIAPIImageDisplay)GCHandle.FromIntPtr(pImageDisplay[0]).Target;
            IntPtr bits = display.LockBitBuffer(1000);
            bool valid = bits != IntPtr.Zero;
            return display.UnlockBitBuffer(valid) && valid;
        }
    }

    internal static void RegisterGetImageCallback(this ref SiCAcquireDisplaySourceImpl source, Std.auto_ptr_SiCAcquireDisplayImpl acquireDisplay)
    {
        fixed (SiCAcquireDisplaySourceImpl* p = &source) *(IntPtr*)p = (IntPtr)acquireDisplay.m_ptr;
    }

    // The native destructors: the managed display is let go, the block freed.
    internal static void Delete(SiCAcquireDisplayImpl* p)
    {
        GCHandle.FromIntPtr(((IntPtr*)p)[0]).Free();
        Marshal.FreeHGlobal((IntPtr)p);
    }

    internal static void Delete(SiCImageDisplayImpl* p)
    {
        GCHandle.FromIntPtr(((IntPtr*)p)[0]).Free();
        Marshal.FreeHGlobal((IntPtr)p);
    }
}
