/*
 * Owns one native SiSBlockInfo pointer and a marshal_context. Release dumps the block and then
 * deletes it, and Dispose(true) also disposes the context in a finally, so it is disposed even
 * when Release throws.
 */
using VelleVan;

namespace Managed.interop
{

internal class BlockInfoMarshaler : context_node_base, System.IDisposable
{

	// Private Methods (2) 

	private void Destroy()
	{
		Release();
	}

	private unsafe void Release()
	{

		SiSBlockInfo* pToDelete = this.toPtr;
		if (pToDelete != null)
		{
			// Dump runs before delete, while the pointer is still valid. Nulling toPtr afterwards
			// keeps a repeated Release from touching it again.
			CRTMech.SiCBlockInfoDump(pToDelete);
			CRTMech.delete((void*)pToDelete, 128ul);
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

	private unsafe SiSBlockInfo* toPtr;

	private readonly marshal_context context;


	// Public Methods (1) 

	public void Dispose()
	{

		this.Dispose(true);
		System.GC.SuppressFinalize(this);
	}

}

}
