using System.Windows.Controls;

namespace ZenriVel.Tray.ControllerSetup;

/// <summary>
/// Interaction logic for HardwareUtilityView.xaml
/// </summary>
public partial class HardwareUtilityView : UserControl
{
	public HardwareUtilityView()
	{
		// SliderMaxUnitID, ComPortComboBox, PortList and HardwareList are null until this runs.
		InitializeComponent();
	}
}
