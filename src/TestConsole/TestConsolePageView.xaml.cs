using System.Windows.Controls;

namespace ZenriVel.Tray.TestConsole;

/// <summary>
///     Interaction logic for TestConsolePageView.xaml
/// </summary>
public partial class TestConsolePageView : UserControl
{
    /// <summary>
    ///     Constructor
    /// </summary>
    public TestConsolePageView()
        => InitializeComponent();
}
