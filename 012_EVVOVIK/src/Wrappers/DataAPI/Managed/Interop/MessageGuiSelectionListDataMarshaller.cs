/*
 * Dispose logic for the native handles behind GUI selection-list marshalling. Every class follows
 * one sequence: Dispose() calls Dispose(true) and then GC.SuppressFinalize. Dispose(bool) runs
 * FreeNative in both branches but disposes the marshal context only when disposing is true, inside
 * a finally. The non-partial classes each show their FreeNative, which reads the pointer field,
 * returns if it is null, releases the native object and then nulls the field. Four of them
 * destruct and then call NativeMethods.Delete with a fixed value; CaseDetailsOptionHandle uses a
 * single DeleteCaseDetailsOptionInfo call instead.
 */
using System;

namespace Managed
{
	namespace interop
	{
		internal partial class ContextHandleHolder : context_node_base, IDisposable
		{
			private unsafe ContextNativeStruct* toPtr;
			private readonly marshal_context context = new marshal_context();

			/// <summary>
			/// Calling FreeNative on both paths releases native memory whether or not Dispose(true)
			/// was reached. The managed context is left alone when disposing is false, because
			/// other managed objects may already have been finalized then.
			/// </summary>
			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					// If FreeNative throws, the finally still disposes the context, and the
					// exception then propagates to the caller of Dispose.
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
				// Tells the runtime not to finalize this object after an explicit Dispose.
				GC.SuppressFinalize(this);
			}
		}

		internal class SidePanelOptionsHandle : context_node_base, IDisposable
		{
			/// <summary>
			/// This field is named unmanagedToPtr rather than toPtr; FreeNative reads it and clears
			/// it.
			/// </summary>
			private unsafe SiSSidePanelOptions* unmanagedToPtr;
			private readonly marshal_context context = new marshal_context();

			private unsafe void FreeNative()
			{
				// Copying to a local and clearing the field afterwards means a second FreeNative,
				// for example from a repeated Dispose, sees null and returns without freeing
				// twice.
				SiSSidePanelOptions* options = unmanagedToPtr;
				if (options != null)
				{
					// The destructor runs before Delete, so the object's own resources are torn
					// down while its memory is still valid; the block is then handed back with
					// 168.
					NativeMethods.DestructSidePanelOptions(options);
					NativeMethods.Delete(options, 168ul);
					unmanagedToPtr = null;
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

		internal class SidePanelLabelValueHandle : context_node_base, IDisposable
		{
			private unsafe SiSSidePanelLabelValueInfo* toPtr;
			private readonly marshal_context context = new marshal_context();

			private unsafe void FreeNative()
			{
				SiSSidePanelLabelValueInfo* info = toPtr;
				if (info != null)
				{
					// Same destruct-then-Delete order as above, with 528 passed to Delete, and
					// toPtr cleared afterwards.
					NativeMethods.DestructSidePanelLabelValueInfo(info);
					NativeMethods.Delete(info, 528ul);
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

		internal partial class NativeBufferHandle2 : context_node_base, IDisposable
		{
			private unsafe NativeBufferStruct* toPtr;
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

		internal class VolumeInfoHandle : context_node_base, IDisposable
		{
			private unsafe SiSVolumeInfo* toPtr;
			private readonly marshal_context context = new marshal_context();

			private unsafe void FreeNative()
			{
				SiSVolumeInfo* info = toPtr;
				if (info != null)
				{
					// Destructs the volume info, passes it with 136 to Delete, then clears toPtr
					// so the pointer is never reused.
					NativeMethods.DestructVolumeInfo(info);
					NativeMethods.Delete(info, 136ul);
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

		internal partial class NativeMemoryHandle : context_node_base, IDisposable
		{
			private unsafe NativeMemoryStruct* toPtr;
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

		internal class CaseDetailsOptionHandle : context_node_base, IDisposable
		{
			private unsafe SiSCaseDetailsOptionInfo* toPtr;
			private readonly marshal_context context = new marshal_context();

			private unsafe void FreeNative()
			{
				SiSCaseDetailsOptionInfo* info = toPtr;
				if (info != null)
				{
					// Unlike the other handles here, one DeleteCaseDetailsOptionInfo call with 1u
					// replaces the separate destruct and Delete steps; toPtr is still cleared
					// after it.
					NativeMethods.DeleteCaseDetailsOptionInfo(info, 1u);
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

		internal partial class NativeBlockHandle2 : context_node_base, IDisposable
		{
			private unsafe NativeBlockStruct* toPtr;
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

		internal partial class OrthoExportHandle : context_node_base, IDisposable
		{
			private unsafe SiSOrthoExportInfo* toPtr;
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

		internal partial class ItemBufferHandle : context_node_base, IDisposable
		{
			private unsafe ItemBufferStruct* toPtr;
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

		internal partial class SelectionListKeyHandle : context_node_base, IDisposable
		{
			private unsafe SiCSelectionListKey* toPtr;
			private readonly marshal_context context = new marshal_context();

			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					try
					{
						// The finally ensures the context is disposed even when FreeNative fails
						// partway.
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

		internal class SelectionListDataHandle : context_node_base, IDisposable
		{
			private unsafe SiSMessageGUISelectionListData* toPtr;
			private readonly marshal_context context = new marshal_context();

			private unsafe void FreeNative()
			{
				SiSMessageGUISelectionListData* data = toPtr;
				if (data != null)
				{
					// Destructs the selection-list data and hands it to Delete with 3136. The null
					// check keeps a handle that never received data, or was already freed, from
					// calling either.
					NativeMethods.DestructGuiSelectionListData(data);
					NativeMethods.Delete(data, 3136ul);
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
	}
}
