using System.Windows.Controls;

namespace ZenriVel.Tray.ControllerSetup;

/// <summary>
/// Interaction logic for HardwareConfigViewAlt.xaml
/// </summary>
public partial class HardwareConfigViewAlt : UserControl
{
	/// <summary>
	/// Loads the paired XAML; the control has no content before this.
	/// </summary>
	public HardwareConfigViewAlt()
	{
		InitializeComponent();
	}
}
