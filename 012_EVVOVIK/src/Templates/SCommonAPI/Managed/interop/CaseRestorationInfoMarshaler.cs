/*
 * Owns one native SiSCaseRestorationInfo pointer and a marshal_context. Release dumps the block
 * and then deletes it, and Dispose(true) also disposes the context in a finally, so it is disposed
 * even when Release throws.
 */
using VelleVan;

namespace Managed.interop
{

internal class CaseRestorationInfoMarshaler : context_node_base, System.IDisposable
{

	// Private Methods (2) 

	private void Destroy()
	{
		Release();
	}

	private unsafe void Release()
	{

		SiSCaseRestorationInfo* pToDelete = this.toPtr;
		if (pToDelete != null)
		{
			// Dump is called while the pointer is still allocated, then delete frees it. Clearing
			// toPtr makes a later Release, from Destroy or a second Dispose, a no-op.
			CRTMech.SiCCaseRestorationInfoDump(pToDelete);
			CRTMech.delete((void*)pToDelete, 120ul);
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

	private unsafe SiSCaseRestorationInfo* toPtr;

	private readonly marshal_context context;


	// Public Methods (1) 

	public void Dispose()
	{

		this.Dispose(true);
		System.GC.SuppressFinalize(this);
	}

}

}
