/*
 * Owns one native SiSActivateSubsystemLevel1Data pointer and a marshal_context. Either Dispose
 * path frees the pointer through Release, and Dispose(true) also disposes the context in a
 * finally, so it is disposed even when Release throws.
 */
using VelleVan;

namespace Managed.interop
{

internal class ActivateSubsystemLevel1Marshaler : context_node_base, System.IDisposable
{

	// Private Methods (2) 

	private void Destroy()
	{
		Release();
	}

	private unsafe void Release()
	{

		// Setting toPtr to null after the delete turns a later Release, from Destroy or a second
		// Dispose, into a no-op.
		SiSActivateSubsystemLevel1Data* pToDelete = this.toPtr;
		if (pToDelete != null)
		{
			CRTMech.delete((void*)pToDelete, 8ul);
			this.toPtr = null;
		}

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

	private unsafe SiSActivateSubsystemLevel1Data* toPtr;

	private readonly marshal_context context;


	// Public Methods (1) 

	public void Dispose()
	{

		this.Dispose(true);
		System.GC.SuppressFinalize(this);
	}

}

}
