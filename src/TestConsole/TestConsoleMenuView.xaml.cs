using System.Windows.Controls;

namespace ZenriVel.Tray.TestConsole;

/// <summary>
///     Interaction logic for TestConsoleMenuView.xaml
/// </summary>
public partial class TestConsoleMenuView : UserControl
{
    /// <summary>
    ///     Constructor
    /// </summary>
    public TestConsoleMenuView()
        => InitializeComponent();
}
