/*
 * Holds a pointer to native sound data plus a marshal context: disposing passes the block to
 * Module1.delete with size 12 and then disposes the context in finally; Dispose(false) frees only
 * the block.
 */
using System;
using System.Runtime.ExceptionServices;

namespace Managed.interop
{
	internal unsafe class SoundNativeHandle : context_node_base, IDisposable
	{
		private SiSSoundData* toPtr;
		private readonly marshal_context context;

		private void ReleaseNativeData()
		{
			SiSSoundData* toPtr = this.toPtr;
			if (toPtr != null)
			{
				SiSSoundData* ptr = toPtr;
				Module1.delete((void*)ptr, 12uL);
				// Nulling the pointer keeps a repeated release from freeing the same block twice.
				this.toPtr = null;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseNativeData();
				}
				finally
				{
					((IDisposable)context).Dispose();
				}
			}
			else
			{
				ReleaseNativeData();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
