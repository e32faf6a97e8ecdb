using System.Windows;
using System.Windows.Controls;
namespace ZenriVel.Tray.ShowControl {
  /// <summary>
  /// Interaction logic for EditCueView.xaml
  /// </summary>
  public partial class EditCueView : UserControl {
    /// <summary>
    /// The constructor only loads the XAML; this file adds no behaviour.
    /// </summary>
    public EditCueView() {
      InitializeComponent();
    }
  }
}
