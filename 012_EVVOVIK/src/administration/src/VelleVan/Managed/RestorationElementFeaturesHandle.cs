/*
 * Disposable interop handle owning a SiSPortalComRestorationElementFeatures pointer and a
 * marshal_context. Destroy and both Dispose paths free the pointer through ReleaseNative. Only
 * Dispose(true) also disposes the context.
 */
namespace Managed
{
	namespace interop
	{
		internal class RestorationElementFeaturesHandle : context_node_base, System.IDisposable
		{
			private unsafe SiSPortalComRestorationElementFeatures* toPtr;
			private readonly marshal_context context;
			private void Destroy()
			{
				ReleaseNative();
			}
			/// <summary>
			/// Passes the pointer to Module1.delete alone, with no separate call beforehand, then
			/// sets toPtr to null so a repeated call does nothing.
			/// </summary>
			private unsafe void ReleaseNative()
			{
				SiSPortalComRestorationElementFeatures* return_value = toPtr;
				if (return_value != null)
				{
					Module1.delete(return_value, 2UL);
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
