using System.Windows;

namespace ElleTorSysResources
{
    /// <summary>
    /// ElleTorSysResources - the localized strings and bitmaps, looked up before ElleTorSysCoreResources
    /// </summary>
    public partial class ElleTorSysResources : ResourceDictionary
    {
        public ElleTorSysResources()
        {
            InitializeComponent();
        }
    }
}
