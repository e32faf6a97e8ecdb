using System.Windows;
using System.Windows.Controls;

namespace ZenriVel.Tray.Networks
{
    /// <summary>
    /// Interaction logic for NetworkLogView.xaml
    /// </summary>
    public partial class NetworkLogView : UserControl
    {
        /// <summary>
        /// Builds the controls declared in the XAML, so it must run before any named element is
        /// used.
        /// </summary>
        public NetworkLogView()
        {
            InitializeComponent();
        }
    }
}
