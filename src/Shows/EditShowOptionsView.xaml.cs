/*
 * Code-behind for a WPF user control that only loads its XAML.
 */
using System.Windows.Controls;

namespace ZenriVel.Tray.Shows
{
    public partial class EditShowOptionsView : UserControl
    {
        public EditShowOptionsView()
        {
            InitializeComponent();
        }
    }
}
