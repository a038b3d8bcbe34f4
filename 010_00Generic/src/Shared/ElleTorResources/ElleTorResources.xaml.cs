using System.Windows;

namespace ElleTorResources
{
    /// <summary>
    /// ElleTorResources - the localized strings and bitmaps, looked up before ElleTorCoreResources
    /// </summary>
    public partial class ElleTorResources : ResourceDictionary
    {
        public ElleTorResources()
        {
            InitializeComponent();
        }
    }
}
