using System.Windows;

namespace galralix.cadcam.setuplauncher
{
  /// <summary>
  /// shows the status of the checks (StatusViewModel.StatusText).
  /// </summary>
  public partial class StatusWindow : Window
  {
    public StatusWindow()
    {
      InitializeComponent();
      // Set after InitializeComponent, so it overrides any title given in XAML.
      Title = galralix.cadcam.setuplauncher.Resources.SetupLauncher.CHECK_WINDOW_TITLE;
    }
  }
}
