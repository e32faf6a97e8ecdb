/*
 * Code-behind for a WPF user control; its constructor only loads the layout defined in XAML.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace ZenriVel.Tray.License
{
    /// <summary>
    /// Interaction logic for LicensePageView.xaml
    /// </summary>
    public partial class LicensePageView : UserControl
    {
        public LicensePageView()
        {
            InitializeComponent();
        }
    }
}
