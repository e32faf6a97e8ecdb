using System.Windows;
using System.Windows.Controls;
namespace ZenriVel.Tray.ShowControl {
  /// <summary>
  /// Interaction logic for LivePlayerView.xaml
  /// </summary>
  public partial class LivePlayerView : UserControl {
    /// <summary>
    /// The constructor only loads the XAML; this file adds no behaviour.
    /// </summary>
    public LivePlayerView() {
      InitializeComponent();
    }
  }
}
