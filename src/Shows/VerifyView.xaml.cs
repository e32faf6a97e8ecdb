using System.Windows;
using System.Windows.Controls;
namespace ZenriVel.Tray.Shows {
  /// <summary>
  /// Interaction logic for VerifyView.xaml
  /// </summary>
  public partial class VerifyView : UserControl {
    /// <summary>
    /// The constructor only loads the XAML; this file adds no behaviour.
    /// </summary>
    public VerifyView() {
      InitializeComponent();
    }
  }
}
