using System.Windows;

namespace galralix.cadcam.setuplauncher
{
  /// <summary>
  /// shows why the setup cannot start (ErrorViewModel).
  /// </summary>
  public partial class ErrorWindow : Window
  {
    /// <summary>
    /// Unlike StatusWindow, this constructor sets no title from resources.
    /// </summary>
    public ErrorWindow()
    {
      InitializeComponent();
    }
  }
}
