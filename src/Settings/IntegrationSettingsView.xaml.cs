using System.Windows.Controls;

namespace ZenriVel.Tray.Settings;

/// <summary>
/// Interaction logic for IntegrationSettingsView.xaml
/// </summary>
public partial class IntegrationSettingsView : UserControl
{
	/// <summary>
	/// Loads the paired XAML; keep this call first in the constructor.
	/// </summary>
	public IntegrationSettingsView()
	{
		InitializeComponent();
	}
}
