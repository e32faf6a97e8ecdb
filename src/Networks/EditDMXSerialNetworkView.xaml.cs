/*
 * Code-behind for a WPF user control whose constructor only calls InitializeComponent to build its
 * XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZenriVel.Tray.Networks
{
    /// <summary>
    /// Interaction logic for EditDMXSerialNetworkView.xaml
    /// </summary>
    public partial class EditDMXSerialNetworkView : UserControl
    {
        public EditDMXSerialNetworkView()
        {
            InitializeComponent();
        }
    }
}
