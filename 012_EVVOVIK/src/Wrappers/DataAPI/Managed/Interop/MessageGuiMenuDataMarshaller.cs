/*
 * Disposal for the menu key and menu data handles. Both run FreeNative first and, only when
 * disposing is true, dispose the marshal context in a finally. MenuDataHandle's FreeNative
 * destructs the native menu data, passes it with 80 to NativeMethods.Delete, and nulls toPtr so
 * repeat calls do nothing.
 */
using System;

namespace Managed
{
	namespace interop
	{
		internal partial class MenuKeyHandle : context_node_base, IDisposable
		{
			private unsafe SiCMenuKey* toPtr;
			private readonly marshal_context context = new marshal_context();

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
						context.Dispose();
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

		internal class MenuDataHandle : context_node_base, IDisposable
		{
			private unsafe SiSMessageGUIMenuData* toPtr;
			private readonly marshal_context context = new marshal_context();

			private unsafe void FreeNative()
			{
				SiSMessageGUIMenuData* data = toPtr;
				if (data != null)
				{
					// The destructor has to run before Delete, because once Delete returns the
					// memory is no longer owned here.
					NativeMethods.DestructGuiMenuData(data);
					NativeMethods.Delete(data, 80ul);
					toPtr = null;
				}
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
						context.Dispose();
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
}
