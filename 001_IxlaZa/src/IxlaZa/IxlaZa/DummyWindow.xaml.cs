/*
 * Builds the window, then starts the given process from its constructor, once its components are
 * loaded.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;

namespace SylaTiaConnectLauncher
{
    /// <summary>
    /// Interaction logic for DummyWindow.xaml
    /// </summary>
    public partial class DummyWindow 
    {
        public DummyWindow(Process appProcess)
        {
            InitializeComponent();
            // A launch failure throws here, inside the caller's try around Application.Run.
            appProcess.Start();
        }
     }
}
