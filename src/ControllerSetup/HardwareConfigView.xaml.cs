using System.Windows.Controls;

namespace ZenriVel.Tray.ControllerSetup;

/// <summary>
/// Interaction logic for HardwareConfigView.xaml
/// </summary>
public partial class HardwareConfigView : UserControl
{
	/// <summary>
	/// Loads the paired XAML; keep this call first in the constructor.
	/// </summary>
	public HardwareConfigView()
	{
		InitializeComponent();
	}
}
