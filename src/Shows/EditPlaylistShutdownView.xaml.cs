/*
 * Code-behind for a WPF user control that only loads its XAML content.
 */
using System.Windows.Controls;

namespace ZenriVel.Tray.Shows
{
    public partial class EditPlaylistShutdownView : UserControl
    {
        public EditPlaylistShutdownView()
        {
            InitializeComponent();
        }
    }
}
