using System.Windows;
using System.Windows.Controls;
namespace ZenriVel.Tray.ShowControl {
  /// <summary>
  /// Interaction logic for ExtendShowView.xaml
  /// </summary>
  public partial class ExtendShowView : UserControl {
    /// <summary>
    /// The constructor only loads the XAML; this file adds no behaviour.
    /// </summary>
    public ExtendShowView() {
      InitializeComponent();
    }
  }
}
