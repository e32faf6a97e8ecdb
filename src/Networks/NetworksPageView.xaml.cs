/*
 * Code-behind for a WPF user control; its constructor only loads the layout defined in XAML.
 */
using ZenriVel.Tray.General;
using System.Windows;
using System.Windows.Controls;

namespace ZenriVel.Tray.Networks
{
    /// <summary>
    /// Interaction logic for NetworksPage.xaml
    /// </summary>
    public partial class NetworksPageView : UserControl
    {
        public NetworksPageView()
        {
            InitializeComponent();
        }
    }
}
