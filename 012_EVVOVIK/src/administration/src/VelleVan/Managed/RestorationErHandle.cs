/*
 * Disposable interop handle holding a RestorationElementNative pointer and a marshal_context.
 * Dispose(true) calls ReleaseNative and then disposes the context in a finally block.
 * Dispose(false) only calls ReleaseNative. The public Dispose then suppresses finalization.
 */
namespace Managed
{
	namespace interop
	{
		internal partial class RestorationErHandle : context_node_base, System.IDisposable
		{
			private unsafe RestorationElementNative* toPtr;
			private readonly marshal_context context;
			private void Destroy()
			{
				ReleaseNative();
			}
			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
			protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
			{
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
