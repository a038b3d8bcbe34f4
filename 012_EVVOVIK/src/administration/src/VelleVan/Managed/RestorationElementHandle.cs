/*
 * Disposable interop handle owning a SiSPortalComRestorationElement pointer and a marshal_context.
 * Destroy and both Dispose paths free the pointer through ReleaseNative. Only Dispose(true) also
 * disposes the context.
 */
namespace Managed
{
	namespace interop
	{
		internal class RestorationElementHandle : context_node_base, System.IDisposable
		{
			private unsafe SiSPortalComRestorationElement* toPtr;
			private readonly marshal_context context;
			private void Destroy()
			{
				ReleaseNative();
			}
			/// <summary>
			/// Frees the pointer with the single call Module1.iwe(pointer, 1U) rather than
			/// Module1.delete, then sets toPtr to null so a repeated call does nothing.
			/// </summary>
			private unsafe void ReleaseNative()
			{
				SiSPortalComRestorationElement* return_value = toPtr;
				if (return_value != null)
				{
					Module1.iwe(return_value, 1U);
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
