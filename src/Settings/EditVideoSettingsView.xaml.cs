/*
 * Code-behind for a WPF user control whose only logic is the constructor loading its XAML-defined
 * content via InitializeComponent.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace ZenriVel.Tray.Settings
{
    /// <summary>
    /// Interaction logic for EditVideoSettingsView.xaml
    /// </summary>
    public partial class EditVideoSettingsView : UserControl
    {
        public EditVideoSettingsView()
        {
            InitializeComponent();
        }
    }
}
