using System.Windows.Controls;

namespace ZenriVel.Tray.Settings;

/// <summary>
/// Interaction logic for MiscSettingsView.xaml
/// </summary>
public partial class MiscSettingsView : UserControl
{
	/// <summary>
	/// Loads the paired XAML; the control has no content before this.
	/// </summary>
	public MiscSettingsView()
	{
		InitializeComponent();
	}
}
