using System.Windows.Controls;

namespace ZenriVel.Tray;

/// <summary>
///     Interaction logic for StartupView.xaml
/// </summary>
public partial class StartupView : UserControl
{
    /// <summary>
    ///     Constructor
    /// </summary>
    public StartupView()
        => InitializeComponent();
}
