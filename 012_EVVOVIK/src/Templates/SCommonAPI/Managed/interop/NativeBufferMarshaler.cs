/*
 * Disposal part of a partial marshaler that holds a native NativeBufferBlock pointer and a
 * marshal_context. Both Dispose paths call Release, and Dispose(true) also disposes the context in
 * a finally, so it is disposed even when Release throws.
 */
namespace Managed.interop
{

internal partial class NativeBufferMarshaler : context_node_base, System.IDisposable
{

	private void Destroy()
	{
		Release();
	}

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose(bool disposing)
	{

		if (disposing)
		{
			try
			{
				this.Release();
			}
			finally
			{
				context.Dispose();
			}

		}
		else
		{
			this.Release();
		}

	}

	private unsafe NativeBufferBlock* toPtr;

	private readonly marshal_context context;


	// Public Methods (1) 

	public void Dispose()
	{

		this.Dispose(true);
		System.GC.SuppressFinalize(this);
	}

}

}
