/*
 * Code-behind for the update dialog that forwards its Loaded and Closing events to the
 * UpdateViewModel set as DataContext, passing the closing event arguments on. With any other
 * DataContext, both calls are skipped.
 */
using System.ComponentModel;
using System.Windows;
using galralix.cadcam.setuplauncher.Viewmodels;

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

    private void Window_Loaded(object sender, RoutedEventArgs e)
    {
      (DataContext as UpdateViewModel)?.LoadedCommand.Execute(null);
    }

    private void Window_Closing(object sender, CancelEventArgs e)
    {
      (DataContext as UpdateViewModel)?.ClosingCommand.Execute(e);
    }
  }
}
