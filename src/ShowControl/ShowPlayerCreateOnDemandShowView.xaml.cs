/*
 * Code-behind for the view that creates an on-demand show; the constructor only loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;

using MahApps.Metro.IconPacks;

namespace ZenriVel.Tray.ShowControl
{
	/// <summary>
	/// Interaction logic for ShowPlayerCreateOnDemandShowView.xaml
	/// </summary>
	public partial class ShowPlayerCreateOnDemandShowView : UserControl
    {
        public ShowPlayerCreateOnDemandShowView()
        {
            InitializeComponent();
        }
    }
}
