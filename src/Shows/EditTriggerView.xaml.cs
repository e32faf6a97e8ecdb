/*
 * Code-behind for a WPF user control that only loads its XAML.
 */
using System.Windows.Controls;

namespace ZenriVel.Tray.Shows
{
    public partial class EditTriggerView : UserControl
    {
        public EditTriggerView()
        {
            InitializeComponent();
        }
    }
}
