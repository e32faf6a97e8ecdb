using System.Windows.Controls;

namespace ZenriVel.Tray.ControllerSetup;

/// <summary>
/// Interaction logic for NetworkScanView.xaml
/// </summary>
public partial class NetworkScanView : UserControl
{
	public NetworkScanView()
	{
		// IpAddressList is null until this call loads the XAML.
		InitializeComponent();
	}
}
