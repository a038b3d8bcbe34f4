/*
 * Wraps native records in disposable handles, one class per record type, each holding a native
 * pointer and a marshal_context. Every class follows the same pattern: Dispose() runs
 * Dispose(true) and then suppresses finalization, while the finalizer runs Dispose(false). Both
 * paths release the native record, but only the explicit path also disposes the context. Classes
 * with a ReleaseNative method clear toPtr after freeing, so a later release finds null and does
 * nothing. The partial classes send both paths through FreeNative instead.
 */
using System;

namespace Managed.interop
{
	/// <summary>
	/// Owns one native SiSConfigDeviceInfo through toPtr and frees it when Dispose() is called or,
	/// if it never is, from the finalizer.
	/// </summary>
	internal class ConfigDeviceInfoHandle : context_node_base, IDisposable
	{
		/// <summary>
		/// Null means there is nothing left to free; ReleaseNative sets it back to null after
		/// freeing so a second release is a no-op.
		/// </summary>
		private unsafe SiSConfigDeviceInfo* toPtr;
		private readonly marshal_context context;

		/// <summary>
		/// Works on a local copy: it calls Module1.ila and then Module1.delete on the record before
		/// clearing toPtr, so after a normal return the field never points at freed memory.
		/// </summary>
		private unsafe void ReleaseNative()
		{
			SiSConfigDeviceInfo* ptr = toPtr;
			if (ptr != null)
			{
				Module1.ila(ptr);
				Module1.delete((void*)ptr, 112ul);
				toPtr = null;
			}
		}

		/// <summary>
		/// Runs only when Dispose() was never called or threw before suppressing finalization; it
		/// frees native memory but never touches the context.
		/// </summary>
		~ConfigDeviceInfoHandle()
		{
			Dispose(false);
		}

		/// <summary>
		/// disposing is true from Dispose() and false from the finalizer; the finally block
		/// disposes the context even when the native release throws, and the exception still
		/// propagates.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseNative();
				}
				finally
				{
					((IDisposable)context).Dispose();
				}
			}
			else
			{
				// The finalizer path skips the context, since managed objects it references may
				// already have been finalized.
				ReleaseNative();
			}
		}

		/// <summary>
		/// Finalization is suppressed only after Dispose(true) returns, so if the release throws,
		/// the finalizer stays registered and tries the native release again later.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class NativeHandle01 : context_node_base, IDisposable
	{
		/// <summary>
		/// Freed through FreeNative rather than a ReleaseNative method, and both dispose paths call
		/// it, so it is reached from the finalizer as well as from Dispose().
		/// </summary>
		private unsafe NativeRecord01* toPtr;
		private readonly marshal_context context;

		~NativeHandle01()
		{
			Dispose(false);
		}

		/// <summary>
		/// Same order as the other handles: FreeNative first, then the context in a finally, so the
		/// context is released even if freeing fails.
		/// </summary>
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
					((IDisposable)context).Dispose();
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

	/// <summary>
	/// Owns a native SiSNewMillSelectBurSets, released by Module1.ild followed by Module1.delete.
	/// </summary>
	internal class NewMillSelectBurSetsHandle : context_node_base, IDisposable
	{
		private unsafe SiSNewMillSelectBurSets* toPtr;
		private readonly marshal_context context;

		/// <summary>
		/// Reading toPtr into a local and checking it for null means a repeated Dispose() frees the
		/// record only once.
		/// </summary>
		private unsafe void ReleaseNative()
		{
			SiSNewMillSelectBurSets* ptr = toPtr;
			if (ptr != null)
			{
				Module1.ild(ptr);
				Module1.delete((void*)ptr, 96ul);
				toPtr = null;
			}
		}

		~NewMillSelectBurSetsHandle()
		{
			Dispose(false);
		}

		/// <summary>
		/// The context is disposed in finally, after the native record, so an exception from ild or
		/// delete does not leave the context open.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseNative();
				}
				finally
				{
					((IDisposable)context).Dispose();
				}
			}
			else
			{
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class NativeHandle02 : context_node_base, IDisposable
	{
		/// <summary>
		/// Holds a NativeBlock0453 pointer that FreeNative releases on both dispose paths.
		/// </summary>
		private unsafe NativeBlock0453* toPtr;
		private readonly marshal_context context;

		/// <summary>
		/// Finalizer path: FreeNative only, with the context left untouched.
		/// </summary>
		~NativeHandle02()
		{
			Dispose(false);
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
					((IDisposable)context).Dispose();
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

	internal partial class NativeHandle03 : context_node_base, IDisposable
	{
		/// <summary>
		/// Holds a NativeBlock0463 pointer; disposal follows the FreeNative-then-context order used
		/// throughout these handles.
		/// </summary>
		private unsafe NativeBlock0463* toPtr;
		private readonly marshal_context context;

		~NativeHandle03()
		{
			Dispose(false);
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
					((IDisposable)context).Dispose();
				}
			}
			else
			{
				FreeNative();
			}
		}

		/// <summary>
		/// GC.SuppressFinalize comes after Dispose(true), so a successful explicit dispose keeps
		/// the finalizer from running FreeNative again.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class NewMillUsedBurHandle : context_node_base, IDisposable
	{
		/// <summary>
		/// Native SiSNewMillUsedBur owned by this handle and released by FreeNative.
		/// </summary>
		private unsafe SiSNewMillUsedBur* toPtr;
		private readonly marshal_context context;

		~NewMillUsedBurHandle()
		{
			Dispose(false);
		}

		/// <summary>
		/// When disposing is false the method runs on the finalizer thread, so it only frees native
		/// memory.
		/// </summary>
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
					((IDisposable)context).Dispose();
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

	internal partial class NativeHandle04 : context_node_base, IDisposable
	{
		/// <summary>
		/// NativeBlock0474 pointer freed through FreeNative from either Dispose() or the finalizer.
		/// </summary>
		private unsafe NativeBlock0474* toPtr;
		private readonly marshal_context context;

		~NativeHandle04()
		{
			Dispose(false);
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
					((IDisposable)context).Dispose();
				}
			}
			else
			{
				FreeNative();
			}
		}

		/// <summary>
		/// Entry point for callers and using blocks; once it returns normally the finalizer no
		/// longer runs for this instance.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class NewMillSelectionListKeyHandle : context_node_base, IDisposable
	{
		/// <summary>
		/// Native SiCNewMillSelectionListKey pointer, freed by FreeNative.
		/// </summary>
		private unsafe SiCNewMillSelectionListKey* toPtr;
		private readonly marshal_context context;

		~NewMillSelectionListKeyHandle()
		{
			Dispose(false);
		}

		/// <summary>
		/// The try/finally pairing disposes the marshal context once per Dispose(true) call,
		/// whatever FreeNative does.
		/// </summary>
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
					((IDisposable)context).Dispose();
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

	/// <summary>
	/// Owns a native SiSDMUMagazine, released by Module1.ikk and then Module1.delete.
	/// </summary>
	internal class DmuMagazineHandle : context_node_base, IDisposable
	{
		private unsafe SiSDMUMagazine* toPtr;
		private readonly marshal_context context;

		/// <summary>
		/// ikk is called while the record is still allocated, and toPtr is cleared only after
		/// delete, as in the other ReleaseNative methods.
		/// </summary>
		private unsafe void ReleaseNative()
		{
			SiSDMUMagazine* ptr = toPtr;
			if (ptr != null)
			{
				Module1.ikk(ptr);
				Module1.delete((void*)ptr, 336ul);
				toPtr = null;
			}
		}

		~DmuMagazineHandle()
		{
			Dispose(false);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseNative();
				}
				finally
				{
					((IDisposable)context).Dispose();
				}
			}
			else
			{
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class NativeHandle05 : context_node_base, IDisposable
	{
		/// <summary>
		/// NativeBlock0044 pointer released through FreeNative.
		/// </summary>
		private unsafe NativeBlock0044* toPtr;
		private readonly marshal_context context;

		~NativeHandle05()
		{
			Dispose(false);
		}

		/// <summary>
		/// Explicit disposal frees native memory and then the context, while finalization frees
		/// native memory only.
		/// </summary>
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
					((IDisposable)context).Dispose();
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

	/// <summary>
	/// Owns a native SiSConfigDeviceServiceItemInfo, released by Module1.ilm followed by
	/// Module1.delete.
	/// </summary>
	internal class ConfigDeviceServiceItemHandle : context_node_base, IDisposable
	{
		private unsafe SiSConfigDeviceServiceItemInfo* toPtr;
		private readonly marshal_context context;

		/// <summary>
		/// A null toPtr, whether never set or already released, makes this return without calling
		/// into Module1.
		/// </summary>
		private unsafe void ReleaseNative()
		{
			SiSConfigDeviceServiceItemInfo* ptr = toPtr;
			if (ptr != null)
			{
				Module1.ilm(ptr);
				Module1.delete((void*)ptr, 88ul);
				toPtr = null;
			}
		}

		~ConfigDeviceServiceItemHandle()
		{
			Dispose(false);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseNative();
				}
				finally
				{
					((IDisposable)context).Dispose();
				}
			}
			else
			{
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class NativeHandle06 : context_node_base, IDisposable
	{
		/// <summary>
		/// NativeRecord06 pointer freed by FreeNative on both dispose paths.
		/// </summary>
		private unsafe NativeRecord06* toPtr;
		private readonly marshal_context context;

		~NativeHandle06()
		{
			Dispose(false);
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
					((IDisposable)context).Dispose();
				}
			}
			else
			{
				FreeNative();
			}
		}

		/// <summary>
		/// If Dispose(true) throws, SuppressFinalize is skipped and the finalizer will call
		/// FreeNative once more.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Owns a native SiSConfigDeviceServiceInfo, released by Module1.ilp and Module1.delete in that
	/// order.
	/// </summary>
	internal class ConfigDeviceServiceHandle : context_node_base, IDisposable
	{
		private unsafe SiSConfigDeviceServiceInfo* toPtr;
		private readonly marshal_context context;

		private unsafe void ReleaseNative()
		{
			SiSConfigDeviceServiceInfo* ptr = toPtr;
			if (ptr != null)
			{
				Module1.ilp(ptr);
				Module1.delete((void*)ptr, 96ul);
				toPtr = null;
			}
		}

		~ConfigDeviceServiceHandle()
		{
			Dispose(false);
		}

		/// <summary>
		/// The context is disposed only when disposing is true, in a finally after ReleaseNative.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseNative();
				}
				finally
				{
					((IDisposable)context).Dispose();
				}
			}
			else
			{
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class NativeHandle07 : context_node_base, IDisposable
	{
		/// <summary>
		/// NativeRecord07 pointer released by FreeNative.
		/// </summary>
		private unsafe NativeRecord07* toPtr;
		private readonly marshal_context context;

		~NativeHandle07()
		{
			// Reached only if Dispose() was skipped or threw before SuppressFinalize.
			Dispose(false);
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
					((IDisposable)context).Dispose();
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

	/// <summary>
	/// Owns a native SiSMagazineSummary, released by Module1.ilt and then Module1.delete.
	/// </summary>
	internal class MagazineSummaryHandle : context_node_base, IDisposable
	{
		private unsafe SiSMagazineSummary* toPtr;
		private readonly marshal_context context;

		/// <summary>
		/// Clearing toPtr after delete keeps a repeated Dispose() from freeing the same summary
		/// twice.
		/// </summary>
		private unsafe void ReleaseNative()
		{
			SiSMagazineSummary* ptr = toPtr;
			if (ptr != null)
			{
				Module1.ilt(ptr);
				Module1.delete((void*)ptr, 432ul);
				toPtr = null;
			}
		}

		~MagazineSummaryHandle()
		{
			Dispose(false);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseNative();
				}
				finally
				{
					((IDisposable)context).Dispose();
				}
			}
			else
			{
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class NativeHandle08 : context_node_base, IDisposable
	{
		/// <summary>
		/// NativeBlock0294 pointer freed through FreeNative.
		/// </summary>
		private unsafe NativeBlock0294* toPtr;
		private readonly marshal_context context;

		~NativeHandle08()
		{
			Dispose(false);
		}

		/// <summary>
		/// Native memory is freed on both branches, and only the disposing branch also releases the
		/// managed context.
		/// </summary>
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
					((IDisposable)context).Dispose();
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

	/// <summary>
	/// Owns a native SiSBlockHolderUsage, released by Module1.ilw and Module1.delete.
	/// </summary>
	internal class BlockHolderUsageHandle : context_node_base, IDisposable
	{
		private unsafe SiSBlockHolderUsage* toPtr;
		private readonly marshal_context context;

		private unsafe void ReleaseNative()
		{
			SiSBlockHolderUsage* ptr = toPtr;
			if (ptr != null)
			{
				Module1.ilw(ptr);
				Module1.delete((void*)ptr, 96ul);
				toPtr = null;
			}
		}

		~BlockHolderUsageHandle()
		{
			Dispose(false);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseNative();
				}
				finally
				{
					((IDisposable)context).Dispose();
				}
			}
			else
			{
				ReleaseNative();
			}
		}

		/// <summary>
		/// Frees the usage record and the context, then removes this object from the finalization
		/// queue.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class NativeHandle09 : context_node_base, IDisposable
	{
		/// <summary>
		/// NativeRecord09 pointer freed through FreeNative.
		/// </summary>
		private unsafe NativeRecord09* toPtr;
		private readonly marshal_context context;

		~NativeHandle09()
		{
			Dispose(false);
		}

		/// <summary>
		/// An exception from FreeNative still reaches the caller after the finally has disposed the
		/// context.
		/// </summary>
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
					((IDisposable)context).Dispose();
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

	/// <summary>
	/// Owns a native SiSBlockHolderInfo, released by Module1.ilz and then Module1.delete.
	/// </summary>
	internal class BlockHolderInfoHandle : context_node_base, IDisposable
	{
		private unsafe SiSBlockHolderInfo* toPtr;
		private readonly marshal_context context;

		/// <summary>
		/// toPtr is copied to a local before use, and the field is reset only after both calls
		/// return.
		/// </summary>
		private unsafe void ReleaseNative()
		{
			SiSBlockHolderInfo* ptr = toPtr;
			if (ptr != null)
			{
				Module1.ilz(ptr);
				Module1.delete((void*)ptr, 104ul);
				toPtr = null;
			}
		}

		~BlockHolderInfoHandle()
		{
			Dispose(false);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseNative();
				}
				finally
				{
					((IDisposable)context).Dispose();
				}
			}
			else
			{
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class NativeHandle10 : context_node_base, IDisposable
	{
		/// <summary>
		/// NativeRecord10 pointer freed through FreeNative.
		/// </summary>
		private unsafe NativeRecord10* toPtr;
		private readonly marshal_context context;

		/// <summary>
		/// Frees native memory only; the context is not disposed here.
		/// </summary>
		~NativeHandle10()
		{
			Dispose(false);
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
					((IDisposable)context).Dispose();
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

	/// <summary>
	/// Owns a native SiSMessageGUINewMillSelectionListData, released by Module1.imc and then
	/// Module1.delete.
	/// </summary>
	internal class NewMillSelectionListDataHandle : context_node_base, IDisposable
	{
		private unsafe SiSMessageGUINewMillSelectionListData* toPtr;
		private readonly marshal_context context;

		private unsafe void ReleaseNative()
		{
			SiSMessageGUINewMillSelectionListData* ptr = toPtr;
			if (ptr != null)
			{
				Module1.imc(ptr);
				Module1.delete((void*)ptr, 352ul);
				toPtr = null;
			}
		}

		~NewMillSelectionListDataHandle()
		{
			Dispose(false);
		}

		/// <summary>
		/// Context disposal waits in the finally until the data record has been released.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseNative();
				}
				finally
				{
					((IDisposable)context).Dispose();
				}
			}
			else
			{
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Owns a native SiSNewMillSelectionListResponse; its ReleaseNative makes one Module1.iuq call,
	/// passing 1u, and no separate Module1.delete call.
	/// </summary>
	internal class NewMillSelectionListResponseHandle : context_node_base, IDisposable
	{
		private unsafe SiSNewMillSelectionListResponse* toPtr;
		private readonly marshal_context context;

		/// <summary>
		/// toPtr is cleared after the single call, so a repeated release skips it.
		/// </summary>
		private unsafe void ReleaseNative()
		{
			SiSNewMillSelectionListResponse* ptr = toPtr;
			if (ptr != null)
			{
				Module1.iuq(ptr, 1u);
				toPtr = null;
			}
		}

		~NewMillSelectionListResponseHandle()
		{
			Dispose(false);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseNative();
				}
				finally
				{
					((IDisposable)context).Dispose();
				}
			}
			else
			{
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class PortalComProductInfoHandle : context_node_base, IDisposable
	{
		/// <summary>
		/// Native SiSPortalComProductInfo pointer freed through FreeNative.
		/// </summary>
		private unsafe SiSPortalComProductInfo* toPtr;
		private readonly marshal_context context;

		~PortalComProductInfoHandle()
		{
			Dispose(false);
		}

		/// <summary>
		/// Dispose(true) frees the product record before the context, and Dispose(false) frees only
		/// the record.
		/// </summary>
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
					((IDisposable)context).Dispose();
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

	/// <summary>
	/// Owns a native SiSPortalGuiConfigurationInfo, released by Module1.iuv and then
	/// Module1.delete.
	/// </summary>
	internal class PortalGuiConfigurationHandle : context_node_base, IDisposable
	{
		private unsafe SiSPortalGuiConfigurationInfo* toPtr;
		private readonly marshal_context context;

		private unsafe void ReleaseNative()
		{
			SiSPortalGuiConfigurationInfo* ptr = toPtr;
			if (ptr != null)
			{
				Module1.iuv(ptr);
				Module1.delete((void*)ptr, 40ul);
				toPtr = null;
			}
		}

		~PortalGuiConfigurationHandle()
		{
			Dispose(false);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseNative();
				}
				finally
				{
					((IDisposable)context).Dispose();
				}
			}
			else
			{
				ReleaseNative();
			}
		}

		/// <summary>
		/// After a successful call, the finalizer does not run for this handle.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Owns a native SiSMessageGUIPortalControlData, released by Module1.iuy and then
	/// Module1.delete.
	/// </summary>
	internal class PortalControlDataHandle : context_node_base, IDisposable
	{
		private unsafe SiSMessageGUIPortalControlData* toPtr;
		private readonly marshal_context context;

		/// <summary>
		/// Null-checked through a local copy, so a handle whose pointer was never set or is already
		/// freed disposes without native calls.
		/// </summary>
		private unsafe void ReleaseNative()
		{
			SiSMessageGUIPortalControlData* ptr = toPtr;
			if (ptr != null)
			{
				Module1.iuy(ptr);
				Module1.delete((void*)ptr, 224ul);
				toPtr = null;
			}
		}

		~PortalControlDataHandle()
		{
			Dispose(false);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseNative();
				}
				finally
				{
					((IDisposable)context).Dispose();
				}
			}
			else
			{
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class PortalComFileInfoHandle : context_node_base, IDisposable
	{
		/// <summary>
		/// Native SiSPortalComFileInfo pointer freed through FreeNative.
		/// </summary>
		private unsafe SiSPortalComFileInfo* toPtr;
		private readonly marshal_context context;

		~PortalComFileInfoHandle()
		{
			Dispose(false);
		}

		/// <summary>
		/// Native memory is released first and the context in the finally, and the context only
		/// when disposing is true.
		/// </summary>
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
					((IDisposable)context).Dispose();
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

	/// <summary>
	/// Owns a native SiSPortalComCaseInfo; ReleaseNative passes it to Module1.npr as an
	/// ATL.NativeValueStruct pointer before Module1.delete.
	/// </summary>
	internal class PortalComCaseInfoHandle : context_node_base, IDisposable
	{
		private unsafe SiSPortalComCaseInfo* toPtr;
		private readonly marshal_context context;

		private unsafe void ReleaseNative()
		{
			SiSPortalComCaseInfo* ptr = toPtr;
			if (ptr != null)
			{
				// The cast changes only the pointer type handed to npr, and the same address then
				// goes to delete.
				Module1.npr((ATL.NativeValueStruct*)ptr);
				Module1.delete((void*)ptr, 8ul);
				toPtr = null;
			}
		}

		~PortalComCaseInfoHandle()
		{
			Dispose(false);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseNative();
				}
				finally
				{
					((IDisposable)context).Dispose();
				}
			}
			else
			{
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Owns a native SiSPortalComPatientInfo, released by Module1.ivr and then Module1.delete.
	/// </summary>
	internal class PortalComPatientInfoHandle : context_node_base, IDisposable
	{
		private unsafe SiSPortalComPatientInfo* toPtr;
		private readonly marshal_context context;

		private unsafe void ReleaseNative()
		{
			SiSPortalComPatientInfo* ptr = toPtr;
			if (ptr != null)
			{
				Module1.ivr(ptr);
				Module1.delete((void*)ptr, 56ul);
				toPtr = null;
			}
		}

		~PortalComPatientInfoHandle()
		{
			Dispose(false);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseNative();
				}
				finally
				{
					((IDisposable)context).Dispose();
				}
			}
			else
			{
				ReleaseNative();
			}
		}

		/// <summary>
		/// Call this when done with the patient record; otherwise release waits for the finalizer,
		/// which frees only the native side.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Owns a native SiSPortalComMaterialInfo; like NewMillSelectionListResponseHandle, release is
	/// one Module1.iwa call with 1u and no separate Module1.delete.
	/// </summary>
	internal class PortalComMaterialInfoHandle : context_node_base, IDisposable
	{
		private unsafe SiSPortalComMaterialInfo* toPtr;
		private readonly marshal_context context;

		/// <summary>
		/// toPtr is cleared after iwa returns, so a second release is a no-op.
		/// </summary>
		private unsafe void ReleaseNative()
		{
			SiSPortalComMaterialInfo* ptr = toPtr;
			if (ptr != null)
			{
				Module1.iwa(ptr, 1u);
				toPtr = null;
			}
		}

		~PortalComMaterialInfoHandle()
		{
			Dispose(false);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseNative();
				}
				finally
				{
					((IDisposable)context).Dispose();
				}
			}
			else
			{
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class PortalComShadeInfoHandle : context_node_base, IDisposable
	{
		/// <summary>
		/// Native SiSPortalComShadeInfo pointer freed through FreeNative.
		/// </summary>
		private unsafe SiSPortalComShadeInfo* toPtr;
		private readonly marshal_context context;

		~PortalComShadeInfoHandle()
		{
			Dispose(false);
		}

		/// <summary>
		/// FreeNative runs on both branches, and the context is disposed in the finally only when
		/// disposing is true.
		/// </summary>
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
					((IDisposable)context).Dispose();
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
