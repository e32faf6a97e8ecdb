/*
 * Code-behind for a WPF user control; the constructor only calls InitializeComponent, so all
 * content and behavior come from XAML.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using ZenriVel.Tray.General;

namespace ZenriVel.Tray.License
{
    /// <summary>
    /// Interaction logic for LicenseEntryView.xaml
    /// </summary>
    public partial class LicenseEntryView : UserControl
    {
        public LicenseEntryView()
        {
            InitializeComponent();
        }
    }
}
