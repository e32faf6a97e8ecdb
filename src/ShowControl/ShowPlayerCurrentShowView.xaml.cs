/*
 * Code-behind for the view of the player's current show; the constructor only loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;

using MahApps.Metro.IconPacks;

namespace ZenriVel.Tray.ShowControl
{
	/// <summary>
	/// Interaction logic for ShowPlayerCurrentShowView.xaml
	/// </summary>
	public partial class ShowPlayerCurrentShowView : UserControl
    {
        public ShowPlayerCurrentShowView()
        {
            InitializeComponent();
        }
    }
}
