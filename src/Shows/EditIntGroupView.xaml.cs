using System.Windows;
using System.Windows.Controls;

namespace ZenriVel.Tray.Shows;

/// <summary>
///     Interaction logic for EditIntGroup.xaml
/// </summary>
public partial class EditInteractiveGroupView : UserControl
{
    /// <summary>
    ///     Constructor
    /// </summary>
    public EditInteractiveGroupView()
        => InitializeComponent();
}
