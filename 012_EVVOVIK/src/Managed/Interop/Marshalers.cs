/*
 * Disposable holders for native memory created while marshalling, each deriving from
 * context_node_base. Dispose() runs Dispose(true) and then suppresses finalization, and the
 * finalizer runs Dispose(false). The marshaler classes free their native struct on both paths but
 * dispose their marshal_context only when disposing is true, so a finalizer never touches that
 * other managed object. The try/finally still disposes the context if freeing the native data
 * throws.
 */
using System;
using System.Runtime.InteropServices;

namespace Managed.interop
{
  internal unsafe class NativePointerHolder : context_node_base, IDisposable
  {
    /// <summary>
    /// Native buffer owned by this holder, passed to Module1.npo on either dispose path.
    /// </summary>
    private sbyte* _ptr;

    ~NativePointerHolder()
    {
      Dispose(false);
    }

    protected virtual void Dispose(bool disposing)
    {
      Module1.npo(_ptr);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }

  internal class NativeStringHolder : context_node_base, IDisposable
  {
    private IntPtr _ip;

    /// <summary>
    /// Copies the string into unmanaged memory as UTF-16 and writes its address through _to_object,
    /// so the caller's char* stays valid until this holder is disposed. A null string gives
    /// IntPtr.Zero, which FreeString skips.
    /// </summary>
    public unsafe NativeStringHolder(char** _to_object, string _from_object)
    {
      _ip = Marshal.StringToHGlobalUni(_from_object);
      *_to_object = (char*)_ip.ToPointer();
    }

    ~NativeStringHolder()
    {
      Dispose(false);
    }

    private void FreeString()
    {
      if (_ip != IntPtr.Zero)
      {
        Marshal.FreeHGlobal(_ip);
      }
    }

    protected virtual void Dispose(bool disposing)
    {
      FreeString();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }

  internal unsafe partial class BaseSenderInfoMarshaler : context_node_base, IDisposable
  {
    /// <summary>
    /// Native copy of the sender info, released by FreeNative on both dispose paths.
    /// </summary>
    private SiSMessageGUIBaseSenderInfo* toPtr;
    /// <summary>
    /// Disposed only on the explicit Dispose path, never from the finalizer.
    /// </summary>
    private readonly marshal_context context;

    ~BaseSenderInfoMarshaler()
    {
      Dispose(false);
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          FreeNative();
        }
        finally
        {
          ((IDisposable)context).Dispose();
        }
      }
      else
      {
        FreeNative();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }

  internal unsafe class RenderAreaDataMarshaler : context_node_base, IDisposable
  {
    /// <summary>
    /// Native render-area struct, deleted in ReleaseNative with the size argument 20.
    /// </summary>
    private SiSGUIElementRenderAreaData* toPtr;
    private readonly marshal_context context;

    ~RenderAreaDataMarshaler()
    {
      Dispose(false);
    }

    private void ReleaseNative()
    {
      // Copies the field to a local and sets it to null after deletion, so a later call finds null
      // and deletes nothing.
      SiSGUIElementRenderAreaData* renderArea = toPtr;
      if (renderArea != null)
      {
        Module1.delete(renderArea, 20UL);
        toPtr = null;
      }
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseNative();
        }
        finally
        {
          ((IDisposable)context).Dispose();
        }
      }
      else
      {
        ReleaseNative();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }

  internal unsafe partial class CountdownDataMarshaler : context_node_base, IDisposable
  {
    /// <summary>
    /// Native countdown data, released by FreeNative whether or not disposing is true.
    /// </summary>
    private SiSMessageGUICountdownData* toPtr;
    private readonly marshal_context context;

    ~CountdownDataMarshaler()
    {
      Dispose(false);
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          FreeNative();
        }
        finally
        {
          ((IDisposable)context).Dispose();
        }
      }
      else
      {
        FreeNative();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }

  internal unsafe partial class CrystalLayerBarMarshaler : context_node_base, IDisposable
  {
    /// <summary>
    /// Native progress-bar data, released by FreeNative whether or not disposing is true.
    /// </summary>
    private SiSMessageGUICrystalLayerProgressBarData* toPtr;
    private readonly marshal_context context;

    ~CrystalLayerBarMarshaler()
    {
      Dispose(false);
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          FreeNative();
        }
        finally
        {
          ((IDisposable)context).Dispose();
        }
      }
      else
      {
        FreeNative();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
