using System.Windows.Controls;

namespace ZenriVel.Tray.TestConsole;

/// <summary>
///     Interaction logic for TestConsolePixelView.xaml
/// </summary>
public partial class TestConsolePixelView : UserControl
{
    /// <summary>
    ///     Constructor
    /// </summary>
    public TestConsolePixelView()
        => InitializeComponent();
}
