/*
 * Owns a pointer to native user-notification data together with a marshal context and frees both
 * through the dispose pattern. Dispose(true) releases the native block and then, inside finally,
 * disposes the context even if the release throws; Dispose(false) releases only the native block.
 */
using System;
using System.Runtime.ExceptionServices;

namespace Managed.interop
{
	internal unsafe class UserNotificationNativeHandle : context_node_base, IDisposable
	{
		private SiSUserNotificationData* toPtr;
		private readonly marshal_context context;

		private void ReleaseNativeData()
		{
			SiSUserNotificationData* toPtr = this.toPtr;
			if (toPtr != null)
			{
				SiSUserNotificationData* ptr = toPtr;
				Module1.mtx(ptr);
				Module1.delete((void*)ptr, 72uL);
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
