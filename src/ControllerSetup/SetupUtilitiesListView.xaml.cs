/*
 * Code-behind for a WPF user control; the constructor only builds the layout declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZenriVel.Tray.ControllerSetup
{
    /// <summary>
    /// Interaction logic for SetupUtilitiesListView.xaml
    /// </summary>
    public partial class SetupUtilitiesListView : UserControl
    {
        public SetupUtilitiesListView()
        {
            InitializeComponent();
        }
    }
}
