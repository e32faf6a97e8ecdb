/*
 * Code-behind that passes each change of the preview control's visibility to its view model's
 * visibility command.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZenriVel.Tray.TestConsole;

/// <summary>
///     Interaction logic for TestConsolePreviewView.xaml
/// </summary>
public partial class TestConsolePreviewView : UserControl
{
    /// <summary>
    ///     Constructor
    /// </summary>
    public TestConsolePreviewView()
    {
        InitializeComponent();

        // Attached in the constructor, so the handler is in place before the control is first
        // shown.
        IsVisibleChanged += OnTestConsolePreviewView_VisibilityChanged;
    }

    private void OnTestConsolePreviewView_VisibilityChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        // With a null or differently typed DataContext, the change is ignored.
        if(DataContext is TestConsolePreviewViewModel viewModel)
        {
            // NewValue is the boxed bool: true when shown.
            viewModel.VisibilityChangedCmd.Execute(e.NewValue);
        }
    }
}
