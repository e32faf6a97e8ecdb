/*
 * Code-behind that passes each change of the control's visibility to its view model's visibility
 * command.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZenriVel.Tray.TestConsole;

/// <summary>
///     Interaction logic for TestConsoleChannelView.xaml
/// </summary>
public partial class TestConsoleChannelView : UserControl
{
    /// <summary>
    ///     Constructor
    /// </summary>
    public TestConsoleChannelView()
    {
        InitializeComponent();

        // Attached in the constructor, so the handler is in place before the control is first
        // shown.
        IsVisibleChanged += OnTestConsoleChannelView_VisibilityChanged;
    }

    private void OnTestConsoleChannelView_VisibilityChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        // With a null or differently typed DataContext, the change is ignored.
        if(DataContext is TestConsoleChannelViewModel viewModel)
        {
            // NewValue is the boxed bool: true when shown.
            viewModel.VisibilityChangedCmd.Execute(e.NewValue);
        }
    }
}
