/*
 * Code-behind for the view listing upcoming shows; the constructor only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

using MahApps.Metro.IconPacks;

namespace ZenriVel.Tray.ShowControl
{
	/// <summary>
	/// Interaction logic for ShowPlayerUpcomingShowsView.xaml
	/// </summary>
	public partial class ShowPlayerUpcomingShowsView : UserControl
    {
        public ShowPlayerUpcomingShowsView()
        {
            InitializeComponent();
        }
    }
}
