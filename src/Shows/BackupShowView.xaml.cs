using System.Windows.Controls;

namespace ZenriVel.Tray.Shows;

/// <summary>
/// Interaction logic for BackupShowView.xaml
/// </summary>
public partial class BackupShowView : UserControl
{
	/// <summary>
	/// Loads the paired XAML; the control has no content before this.
	/// </summary>
	public BackupShowView()
	{
		InitializeComponent();
	}
}
