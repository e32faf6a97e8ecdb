using System.Windows;
using ZenriVel.UI.Controls;

namespace ZenriVel.Tray;

/// <summary>
///     The program: opens the main window, which holds the main view
/// </summary>
public partial class App : Application
{
    protected override void OnStartup(StartupEventArgs e)
    {
        base.OnStartup(e);

        new AppWindow { Title = "ZenriVel Tray", Content = new MainView() }.Show();
    }
}
