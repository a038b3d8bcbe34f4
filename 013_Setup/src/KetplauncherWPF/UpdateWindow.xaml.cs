using System.Windows;

namespace galralix.cadcam.setuplauncher
{
  /// <summary>
  /// Interaktionslogik für UpdateWindow.xaml
  /// </summary>
  public partial class UpdateWindow : Window
  {
    public UpdateWindow()
    {
      InitializeComponent();
    }
  }
}
