using System.Windows.Controls;

namespace ZenriVel.Tray.Shows;

/// <summary>
/// Interaction logic for ShowsView.xaml
/// </summary>
public partial class ShowsView : UserControl
{
	/// <summary>
	/// Loads the paired XAML; the control has no content before this.
	/// </summary>
	public ShowsView()
	{
		InitializeComponent();
	}
}
