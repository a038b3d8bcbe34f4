/*
 * Disposal for RestorationCreateHandle. Dispose(true) runs FreeNative and then disposes the
 * marshal context in a finally, so the context is released even if FreeNative throws.
 * Dispose(false) runs only FreeNative.
 */
using System;

namespace Managed
{
	namespace interop
	{
		internal partial class RestorationCreateHandle : context_node_base, IDisposable
		{
			private unsafe SRestorationCreateData* toPtr;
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
	}
}
