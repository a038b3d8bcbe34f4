/*
 * Same dispose pattern as the other native handles, here for lock-interface data: the native block
 * is passed to Module1.delete with a size of 16, and the context is disposed in finally only when
 * disposing is true.
 */
using System;
using System.Runtime.ExceptionServices;

namespace Managed.interop
{
	internal unsafe class LockInterfaceNativeHandle : context_node_base, IDisposable
	{
		private SiSLockInterfaceData* toPtr;
		private readonly marshal_context context;

		private void ReleaseNativeData()
		{
			SiSLockInterfaceData* toPtr = this.toPtr;
			if (toPtr != null)
			{
				SiSLockInterfaceData* ptr = toPtr;
				Module1.delete((void*)ptr, 16uL);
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
