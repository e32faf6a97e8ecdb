using System.Windows;
using System.Windows.Controls;
namespace ZenriVel.Tray.ShowControl {
  /// <summary>
  /// Interaction logic for DisabledPlayerView.xaml
  /// </summary>
  public partial class DisabledPlayerView : UserControl {
    /// <summary>
    /// The constructor only loads the XAML; this file adds no behaviour.
    /// </summary>
    public DisabledPlayerView() {
      InitializeComponent();
    }
  }
}
