/*
 * Code-behind for a WPF user control; the constructor only loads its XAML-defined content through
 * InitializeComponent.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;


namespace ZenriVel.Tray.ShowControl
{
    /// <summary>
    /// Interaction logic for StopShowView.xaml
    /// </summary>
    public partial class StopShowView : UserControl
    {
        public StopShowView()
        {
            InitializeComponent();
        }
    }
}
