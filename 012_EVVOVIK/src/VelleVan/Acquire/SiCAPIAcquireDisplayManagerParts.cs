using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace VelleVan.Acquire
{
    public sealed partial class SiCAPIAcquireDisplayManager
    {
        private unsafe SiCAPIAcquireDisplayManager()
        {
            m_items = new ObservableCollection<CItem>();
            m_pAcquireDisplaySource = (SiCAcquireDisplaySourceImpl*)Marshal.AllocHGlobal(sizeof(SiCAcquireDisplaySourceImpl));
            *(IntPtr*)m_pAcquireDisplaySource = IntPtr.Zero;
        }

        public partial class CItem
        {
            private unsafe void ReleaseNativeDisplays()
            {
                if (m_pAcquireDisplay != null)
                {
                    SiCAcquireDisplayNative.Delete((SiCAcquireDisplayImpl*)m_pAcquireDisplay);
                    m_pAcquireDisplay = null;
                }
                if (m_pImageDisplay != null)
                {
                    SiCAcquireDisplayNative.Delete(m_pImageDisplay);
                    m_pImageDisplay = null;
                }
            }
        }
    }
}
