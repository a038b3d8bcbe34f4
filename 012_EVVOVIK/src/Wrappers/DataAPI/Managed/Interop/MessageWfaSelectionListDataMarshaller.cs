/*
 * Dispose logic for the native handles used when marshalling WFA selection-list data and its
 * related responses. Dispose() runs Dispose(true) and then GC.SuppressFinalize. Dispose(bool)
 * always calls FreeNative and, only when disposing is true, disposes the marshal context in a
 * finally. Four of the classes show their own FreeNative. Each follows the same sequence of null
 * check, native destructor, NativeMethods.Delete and clear, differing only in the destructor
 * called and the value passed to Delete.
 */
using System;

namespace Managed
{
	namespace interop
	{
		internal class ThumbnailResponseHandle : context_node_base, IDisposable
		{
			private unsafe SiSThumbnailResponseInfo* toPtr;
			private readonly marshal_context context = new marshal_context();

			private unsafe void FreeNative()
			{
				// The local copy plus nulling toPtr afterwards makes this idempotent: a second
				// call sees null and does nothing.
				SiSThumbnailResponseInfo* info = toPtr;
				if (info != null)
				{
					// Destruct first, then Delete with 16, so the destructor never runs on memory
					// that has already been handed back.
					NativeMethods.DestructThumbnailResponseInfo(info);
					NativeMethods.Delete(info, 16ul);
					toPtr = null;
				}
			}

			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					try
					{
						FreeNative();
					}
					finally
					{
						context.Dispose();
					}
				}
				else
				{
					FreeNative();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}
		}

		internal partial class AddDeviceResponseHandle : context_node_base, IDisposable
		{
			private unsafe SiSAddDeviceInfoResponse* toPtr;
			private readonly marshal_context context = new marshal_context();

			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					try
					{
						FreeNative();
					}
					finally
					{
						context.Dispose();
					}
				}
				else
				{
					FreeNative();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}
		}

		internal class ToothSelectorResponseHandle : context_node_base, IDisposable
		{
			private unsafe SiSToothSelectorItemResponseInfo* toPtr;
			private readonly marshal_context context = new marshal_context();

			private unsafe void FreeNative()
			{
				SiSToothSelectorItemResponseInfo* info = toPtr;
				if (info != null)
				{
					// Same order as the other handles, with 88 passed to Delete.
					NativeMethods.DestructToothSelectorItemResponseInfo(info);
					NativeMethods.Delete(info, 88ul);
					toPtr = null;
				}
			}

			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					try
					{
						FreeNative();
					}
					finally
					{
						context.Dispose();
					}
				}
				else
				{
					FreeNative();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}
		}

		internal class DragDropFileHandle : context_node_base, IDisposable
		{
			private unsafe SiSDragDropFileInfo* toPtr;
			private readonly marshal_context context = new marshal_context();

			private unsafe void FreeNative()
			{
				SiSDragDropFileInfo* info = toPtr;
				if (info != null)
				{
					// Destructs the drag-and-drop info, then passes it with 96 to Delete before
					// clearing toPtr.
					NativeMethods.DestructDragDropFileInfo(info);
					NativeMethods.Delete(info, 96ul);
					toPtr = null;
				}
			}

			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					try
					{
						FreeNative();
					}
					finally
					{
						context.Dispose();
					}
				}
				else
				{
					FreeNative();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}
		}

		internal class WfaSelectionListHandle : context_node_base, IDisposable
		{
			private unsafe SiSMessageWFASelectionListData* toPtr;
			private readonly marshal_context context = new marshal_context();

			private unsafe void FreeNative()
			{
				SiSMessageWFASelectionListData* data = toPtr;
				if (data != null)
				{
					// After DestructWfaSelectionListData, 12016 goes to Delete; if toPtr is null,
					// neither call runs.
					NativeMethods.DestructWfaSelectionListData(data);
					NativeMethods.Delete(data, 12016ul);
					toPtr = null;
				}
			}

			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					try
					{
						FreeNative();
					}
					finally
					{
						context.Dispose();
					}
				}
				else
				{
					FreeNative();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}
		}

		internal partial class WfaMenuSelectedHandle : context_node_base, IDisposable
		{
			private unsafe SiSMessageWFAMenuSelectedData* toPtr;
			private readonly marshal_context context = new marshal_context();

			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					// The finally keeps the context from leaking when FreeNative throws; the
					// exception still reaches the caller.
					try
					{
						FreeNative();
					}
					finally
					{
						context.Dispose();
					}
				}
				else
				{
					FreeNative();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}
		}
	}
}
