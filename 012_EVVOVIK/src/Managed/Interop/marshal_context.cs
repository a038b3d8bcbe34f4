/*
 * Collects objects created during marshalling in _clean_up_list and, on explicit Dispose, disposes
 * each entry that implements IDisposable, skipping any that do not. The class has no finalizer, so
 * this cleanup happens only through Dispose.
 */
using System;
using System.Collections.Generic;

namespace Managed.interop
{
  internal class marshal_context : IDisposable
  {
    internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

    public marshal_context()
    {
    }

    // disposes every node that was created while marshalling
    private void CleanUp()
    {
      foreach (object node in _clean_up_list)
      {
        IDisposable disposable = node as IDisposable;
        if (disposable != null)
        {
          disposable.Dispose();
        }
      }
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        CleanUp();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
