using CommunityToolkit.Mvvm.Input;
using ZenriVel.PlayerLib;

namespace ZenriVel.Tray.TestConsole;

/// <summary>
///     A test console: its output to the controllers runs while its view is visible
/// </summary>
public abstract class TestConsoleViewModel
{
    protected TestConsoleViewModel() =>
        VisibilityChangedCmd = new RelayCommand<bool>(isVisible =>
        {
            if(isVisible)
            {
                Player.Instance.Output.StartTestConsole(this);
            }
            else
            {
                Player.Instance.Output.StopTestConsole(this);
            }
        });

    /// <summary>
    ///     Starts the output when given true and stops it when given false
    /// </summary>
    public RelayCommand<bool> VisibilityChangedCmd { get; }
}

/// <summary>
///     The console that tests channels one by one
/// </summary>
public class TestConsoleChannelViewModel : TestConsoleViewModel { }

/// <summary>
///     The console that tests a preview's props
/// </summary>
public class TestConsolePreviewViewModel : TestConsoleViewModel { }
