/*
 * Code-behind for a WPF user control; its constructor only loads the layout defined in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZenriVel.Tray.ControllerSetup
{
    /// <summary>
    /// Interaction logic for ControllerSetupPageView.xaml
    /// </summary>
    public partial class ControllerSetupPageView : UserControl
    {
        public ControllerSetupPageView()
        {
            InitializeComponent();
        }
    }
}
