using System.Windows;
using System.Windows.Controls;

namespace ZenriVel.Tray.Shows;

/// <summary>
///     Interaction logic for EditPlaylistAnimationControl.xaml
/// </summary>
public partial class EditPlaylistAnimationView : UserControl
{
    /// <summary>
    ///     Constructor
    /// </summary>
    public EditPlaylistAnimationView()
        => InitializeComponent();
}
