/*
 * Code-behind for a WPF user control; the constructor only loads its XAML-defined content through
 * InitializeComponent.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace ZenriVel.Tray.Settings
{
    /// <summary>
    /// Interaction logic for FolderSettingsView.xaml
    /// </summary>
    public partial class FolderSettingsView : UserControl
    {
        public FolderSettingsView()
        {
            InitializeComponent();
        }
    }
}
