/*
 * Disposable interop handle owning a SiSPortalComRestorationInfo pointer and a marshal_context.
 * Destroy and both Dispose paths free the pointer through ReleaseNative. Only Dispose(true) also
 * disposes the context.
 */
namespace Managed
{
	namespace interop
	{
		internal class RestorationInfoHandle : context_node_base, System.IDisposable
		{
			private unsafe SiSPortalComRestorationInfo* toPtr;
			private readonly marshal_context context;
			private void Destroy()
			{
				ReleaseNative();
			}
			/// <summary>
			/// Calls Module1.iwi and then Module1.delete on the pointer and sets toPtr to null, so
			/// a second call finds null and does nothing.
			/// </summary>
			private unsafe void ReleaseNative()
			{
				SiSPortalComRestorationInfo* return_value;
				SiSPortalComRestorationInfo* toPtr1 = toPtr;
				if (toPtr1 != null)
				{
					return_value = toPtr1;

					Module1.iwi(return_value);
					Module1.delete(return_value, 96UL);
				toPtr = null;
				}
			
			}
			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
			protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
			{
				// The finally block disposes the context even when ReleaseNative throws; the
				// exception still propagates.
				if (disposing)
				{
					try
					{ReleaseNative();}
					finally
					{((System.IDisposable)context).Dispose();}
				}
				else
				{
				ReleaseNative();
				}
			}
			public void Dispose()
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
	}
}
