/*
 * Keeps a registry of display pairs, one per display target, and tracks whether any registered
 * view, and any live view, is visible. SetDisplays wraps each managed acquire/image display pair
 * in a CItem, which builds native counterparts in unmanaged memory. The item is added to an
 * observable collection, and the manager subscribes to its image display's VisibleChanged event.
 * Every visibility change, addition or removal reruns UpdateIsAnyLiveViewVisible, which recomputes
 * both flags and raises PropertyChanged only for a flag whose value changed. Dispose drops the
 * collection and releases the native acquire display source, after which GetAcquireDisplay,
 * GetImageDisplay and GetDisplays return null or false.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelleVan.Consts;
using Managed.interop;

namespace VelleVan.Acquire
{
    /// <summary>
    /// Holds a raw pointer to a SiCAcquireDisplayImpl and forwards Invoke to its CallbackGetImage;
    /// it neither allocates nor frees the pointed-to object, so that object must outlive every call
    /// to Invoke.
    /// </summary>
    public class SiCGetImageCallback
    {
        internal unsafe SiCGetImageCallback(SiCAcquireDisplayImpl* pAcquireDisplayImpl)
        {
            m_pAcquireDisplayImpl = pAcquireDisplayImpl;
        }

        /// <summary>
        /// The U1 attribute marshals the bool result as one byte rather than the default four-byte
        /// Win32 BOOL.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Invoke()
        {
            return m_pAcquireDisplayImpl->CallbackGetImage();
        }

        unsafe private SiCAcquireDisplayImpl* m_pAcquireDisplayImpl;
    }

    public sealed partial class SiCAPIAcquireDisplayManager : INotifyPropertyChanged, IDisposable
    {
        public partial class CItem : IDisposable
        {
            /// <summary>
            /// Creates the native image display first and the native acquire display second,
            /// because the acquire display's Create receives m_pImageDisplay; swapping the two
            /// blocks would pass it null.
            /// </summary>
            public unsafe CItem(SiEDisplayTarget target, [MarshalAs(UnmanagedType.U1)] bool isLiveView, SiIAPIAcquireDisplay clrAcquireDisplay, SiIAPIImageDisplay clrImageDisplay)
            {
                m_target = target;
                m_clrAcquireDisplay = clrAcquireDisplay;
                m_clrImageDisplay = clrImageDisplay;
                m_isLiveView = isLiveView;
                SiCAcquireDisplayImpl* pAcquireDisplayImpl;
                // Each native object lives in a block of the unmanaged heap sized for its type and
                // is built in place by its Create method.
                SiCImageDisplayImpl* pImageDisplayImpl = (SiCImageDisplayImpl*)Marshal.AllocHGlobal(sizeof(SiCImageDisplayImpl));
                bool fCreateNoThrowSucceeded = false;

                try
                {
                    if (null != pImageDisplayImpl)
                    {
                        m_pImageDisplay = pImageDisplayImpl->Create(clrImageDisplay);
                        fCreateNoThrowSucceeded = true;
                    }
                    else
                    {
                        m_pImageDisplay = null;
                        fCreateNoThrowSucceeded = true;
                    }
                }
                finally
                {
                    // The flag is set only after Create returns, so the block is freed here only
                    // when Create threw; on success the block is kept and not freed in this
                    // constructor.
                    if (!fCreateNoThrowSucceeded)
                    {
                        Marshal.FreeHGlobal((IntPtr)pImageDisplayImpl);
                    }
                }

                // The flag is reset so the second try/finally gets the same free-on-throw
                // behaviour for the acquire display block.
                fCreateNoThrowSucceeded = false;
                pAcquireDisplayImpl = (SiCAcquireDisplayImpl*)Marshal.AllocHGlobal(sizeof(SiCAcquireDisplayImpl));

                try
                {
                    if (null != pAcquireDisplayImpl)
                    {
                        // Create's result is stored as IAcquireDisplay*, and the image display is
                        // handed over as SiIImageDisplay*, linking the two native objects.
                        m_pAcquireDisplay = (IAcquireDisplay*)pAcquireDisplayImpl->Create(isLiveView, clrAcquireDisplay, (SiIImageDisplay*)m_pImageDisplay);
                        fCreateNoThrowSucceeded = true;
                    }
                    else
                    {
                        m_pAcquireDisplay = null;
                        fCreateNoThrowSucceeded = true;
                    }
                }
                finally
                {
                    if (!fCreateNoThrowSucceeded)
                    {
                        Marshal.FreeHGlobal((IntPtr)pAcquireDisplayImpl);
                    }
                }
            }

            /// <summary>
            /// Both Dispose overloads funnel into ReleaseNativeDisplays; the disposing flag is not
            /// consulted.
            /// </summary>
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                ReleaseNativeDisplays();
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            public SiEDisplayTarget Target
            {
                get
                {
                    return m_target;
                }
            }

            public SiIAPIAcquireDisplay AcquireDisplay
            {
                get
                {
                    return m_clrAcquireDisplay;
                }
            }

            public SiIAPIImageDisplay ImageDisplay
            {
                get
                {
                    return m_clrImageDisplay;
                }
            }

            public bool IsLiveView
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    return m_isLiveView;
                }
            }

            private SiEDisplayTarget m_target;
            private SiIAPIAcquireDisplay m_clrAcquireDisplay;
            private SiIAPIImageDisplay m_clrImageDisplay;
            private bool m_isLiveView;

            /// <summary>
            /// Native counterparts set by the constructor; either is null when its allocation
            /// branch stored null, and they are internal so other code in this assembly can read
            /// them.
            /// </summary>
            internal unsafe IAcquireDisplay* m_pAcquireDisplay;
            internal unsafe SiCImageDisplayImpl* m_pImageDisplay;
        }

        /// <summary>
        /// Native acquire display source, freed in ReleaseResources and set to null there.
        /// </summary>
        unsafe private SiCAcquireDisplaySourceImpl* m_pAcquireDisplaySource;
        /// <summary>
        /// Registered items, at most one per target because SetDisplays refuses a second, different
        /// pair for a target; set to null on Dispose, which the lookup methods treat as not
        /// initialized.
        /// </summary>
        private ObservableCollection<CItem> m_items;
        /// <summary>
        /// Results of the last UpdateIsAnyLiveViewVisible run; change notifications compare against
        /// these cached values.
        /// </summary>
        private bool m_isAnyLiveViewVisible;
        private bool m_isAnyViewVisible;
        /// <summary>
        /// Created lazily on the first Instance access.
        /// </summary>
        private static SiCAPIAcquireDisplayManager m_instance = null;
        private PropertyChangedEventHandler m_propertyChanged;

        /// <summary>
        /// Subscribed to each registered image display's VisibleChanged, so any visibility toggle
        /// recomputes both flags.
        /// </summary>
        private void OnVisibleChanged(object sender, EventArgs e)
        {
            UpdateIsAnyLiveViewVisible();
        }

        /// <summary>
        /// Returns null when the manager was disposed or no item is registered for target.
        /// </summary>
        public SiIAPIAcquireDisplay GetAcquireDisplay(SiEDisplayTarget target)
        {
            if (null == m_items)
            {
                return null;
            }

            CItem cItem = GetCItem(target);

            if (null != cItem)
            {
                return cItem.AcquireDisplay;
            }

            return null;
        }

        /// <summary>
        /// Sets isAnyViewVisible for any visible display and isAnyLiveViewVisible for a visible
        /// live view. Example: items A (visible, not live) and B (visible, live) give true and
        /// true; if only A is visible the results are true for any view and false for live view.
        /// </summary>
        internal void UpdateIsAnyLiveViewVisible()
        {
            bool isAnyLiveViewVisible = false;
            bool isAnyViewVisible = false;

            foreach (CItem item in m_items)
            {
                if (item.ImageDisplay.Visible)
                {
                    isAnyViewVisible = true;

                    if (item.IsLiveView)
                    {
                        isAnyLiveViewVisible = true;
                        // Once a visible live view is found both flags are already true, so the
                        // rest of the list cannot change the result.
                        break;
                    }
                }
            }

            // Each flag raises its own PropertyChanged only on an actual change, so repeated
            // updates with unchanged visibility stay silent.
            if (m_isAnyLiveViewVisible != isAnyLiveViewVisible)
            {
                m_isAnyLiveViewVisible = isAnyLiveViewVisible;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("IsAnyLiveViewVisible"));
            }

            if (m_isAnyViewVisible != isAnyViewVisible)
            {
                m_isAnyViewVisible = isAnyViewVisible;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("IsAnyViewVisible"));
            }
        }

        /// <summary>
        /// Linear search returning the first item whose Target equals target, or null.
        /// </summary>
        private CItem GetCItem(SiEDisplayTarget target)
        {
            foreach (CItem item in m_items)
            {
                if (item.Target == target)
                {
                    return item;
                }
            }

            return null;
        }

        public static SiCAPIAcquireDisplayManager Instance
        {
            get
            {
                if (null == m_instance)
                {
                    m_instance = new SiCAPIAcquireDisplayManager();
                }

                return m_instance;
            }
        }

        /// <summary>
        /// Returns the live collection itself, not a copy, so callers see later additions and
        /// removals.
        /// </summary>
        public System.Collections.IList Items
        {
            get
            {
                return m_items;
            }
        }

        public SiIAPIImageDisplay GetImageDisplay(SiEDisplayTarget target)
        {
            if (null == m_items)
            {
                return null;
            }

            CItem cItem = GetCItem(target);

            if (null != cItem)
            {
                return cItem.ImageDisplay;
            }

            return null;
        }

        /// <summary>
        /// Both out values are set to null first, so a false result always comes with nulls.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetDisplays(SiEDisplayTarget target, [Out] out SiIAPIAcquireDisplay clrAcquireDisplay, [Out] out SiIAPIImageDisplay clrImageDisplay)
        {
            clrAcquireDisplay = null;
            clrImageDisplay = null;
            if (null == m_items)
            {
                return false;
            }

            CItem cItem = GetCItem(target);

            if (null != cItem)
            {
                clrAcquireDisplay = cItem.AcquireDisplay;
                clrImageDisplay = cItem.ImageDisplay;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Registers a display pair for target. Registering the same pair again is a no-op and its
        /// isLiveView is ignored; a different pair for an existing target throws
        /// InvalidOperationException.
        /// </summary>
        public void SetDisplays(SiEDisplayTarget target, SiIAPIAcquireDisplay clrAcquireDisplay, SiIAPIImageDisplay clrImageDisplay, [MarshalAs(UnmanagedType.U1)] bool isLiveView)
        {
            if (null == clrAcquireDisplay)
            {
                throw new ArgumentNullException("clrAcquireDisplay");
            }

            if (null == clrImageDisplay)
            {
                throw new ArgumentNullException("clrImageDisplay");
            }

            // After Dispose the null collection is reported as a NullReferenceException instead of
            // silently returning.
            if (null == m_items)
            {
                throw new NullReferenceException("SiCAPIAcquireDisplayManager is not init");
            }

            CItem cItem = GetCItem(target);

            if (null != cItem)
            {

                // Interface-typed operands compare by reference, so an equal but distinct object
                // counts as a different pair.
                if ((cItem.AcquireDisplay != clrAcquireDisplay) || (cItem.ImageDisplay != clrImageDisplay))
                {
                    throw new InvalidOperationException(String.Format("SiCAPIAcquireDisplayManager has an Item with {0} and another Content", target));
                }
            }
            else
            {
                // The item is added before the subscription and the flag update, so
                // UpdateIsAnyLiveViewVisible already includes it.
                CItem newItem = new CItem(target, isLiveView, clrAcquireDisplay, clrImageDisplay);
                m_items.Add(newItem);
                clrImageDisplay.VisibleChanged += OnVisibleChanged;
                UpdateIsAnyLiveViewVisible();
            }
        }

        /// <summary>
        /// Unsubscribes from the removed item's VisibleChanged before recomputing the flags;
        /// returns false when target is not registered.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool RemoveDisplays(SiEDisplayTarget target)
        {
            CItem item = GetCItem(target);

            if (null != item)
            {
                m_items.Remove(item);
                item.ImageDisplay.VisibleChanged -= OnVisibleChanged;
                UpdateIsAnyLiveViewVisible();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Both Dispose overloads end in ReleaseResources regardless of disposing.
        /// </summary>
        protected void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            ReleaseResources();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Clearing m_items first makes a second call a no-op, since all other work sits inside
        /// that null check.
        /// </summary>
        private unsafe void ReleaseResources()
        {
            if (m_items != null)
            {
                m_items = null;

                if (null != m_pAcquireDisplaySource)
                {
                    // The source's RegisterGetImageCallback receives an auto_ptr constructed from
                    // 0 before the source's memory is freed, so that call runs while the source is
                    // still valid.
                    Std.auto_ptr_SiCAcquireDisplayImpl tmpNull0 = new Std.auto_ptr_SiCAcquireDisplayImpl(0, true);
                    m_pAcquireDisplaySource->RegisterGetImageCallback(tmpNull0);
                    Marshal.FreeHGlobal((IntPtr)m_pAcquireDisplaySource);
                    m_pAcquireDisplaySource = null;
                }
            }
        }

        public bool IsAnyLiveViewVisible
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_isAnyLiveViewVisible;
            }
        }

        public bool IsAnyViewVisible
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_isAnyViewVisible;
            }
        }

        /// <summary>
        /// Explicit accessors combine handlers into and remove them from m_propertyChanged.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                m_propertyChanged = (PropertyChangedEventHandler)Delegate.Combine(m_propertyChanged, value);
            }
            remove
            {
                m_propertyChanged = (PropertyChangedEventHandler)Delegate.Remove(m_propertyChanged, value);
            }
        }

        protected void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Copying the delegate to a local means a handler removed between the null check and
            // the call cannot leave a null to invoke.
            PropertyChangedEventHandler handler = m_propertyChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }
}
