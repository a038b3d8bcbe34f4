/*
 * Holds a pointer to native product-info data plus a marshal context; Dispose(true) releases the
 * pointer and disposes the context in a finally block, while Dispose(false) touches only the
 * pointer.
 */
using System;
using System.Runtime.ExceptionServices;

namespace Managed.interop
{
	internal unsafe class ProductInfoNativeHandle : context_node_base, IDisposable
	{
		private SiSProductInfo* toPtr;
		private readonly marshal_context context;

		private void ReleaseNativeData()
		{
			SiSProductInfo* toPtr = this.toPtr;
			if (toPtr != null)
			{
				SiSProductInfo* _this = toPtr;
				Module1.mua(_this, 1u);
				// Release goes through Module1.mua with argument 1 rather than Module1.delete, and
				// clearing the field makes a second release do nothing.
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
