/*
 * Code-behind for the view listing upcoming sequences; the constructor only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

using MahApps.Metro.IconPacks;

namespace ZenriVel.Tray.ShowControl
{
	/// <summary>
	/// Interaction logic for ShowPlayerUpcomingSequencesView.xaml
	/// </summary>
	public partial class ShowPlayerUpcomingSequencesView : UserControl
    {
        public ShowPlayerUpcomingSequencesView()
        {
            InitializeComponent();
        }
    }
}
