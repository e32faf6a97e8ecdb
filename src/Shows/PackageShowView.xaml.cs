using System.Windows.Controls;

namespace ZenriVel.Tray.Shows;

/// <summary>
/// Interaction logic for PackageShowView.xaml
/// </summary>
public partial class PackageShowView : UserControl
{
	/// <summary>
	/// Loads the paired XAML; keep this call first in the constructor.
	/// </summary>
	public PackageShowView()
	{
		InitializeComponent();
	}
}
