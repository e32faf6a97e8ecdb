using System.Windows;
using System.Windows.Controls;
namespace ZenriVel.Tray.Shows {
  /// <summary>
  /// Interaction logic for ShowsPageView.xaml
  /// </summary>
  public partial class ShowsPageView : UserControl {
    /// <summary>
    /// The constructor only loads the XAML; this file adds no behaviour.
    /// </summary>
    public ShowsPageView() {
      InitializeComponent();
    }
  }
}
