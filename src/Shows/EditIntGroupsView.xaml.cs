using System.Windows.Controls;

namespace ZenriVel.Tray.Shows;

/// <summary>
///     Interaction logic for EditIntGroups.xaml
/// </summary>
public partial class EditInteractiveGroupsView : UserControl
{
    /// <summary>
    ///     Constructor
    /// </summary>
    public EditInteractiveGroupsView()
        => InitializeComponent();
}
