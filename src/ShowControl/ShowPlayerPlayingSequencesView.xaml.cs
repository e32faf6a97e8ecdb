/*
 * Code-behind for the view listing playing sequences; the constructor only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

using MahApps.Metro.IconPacks;

namespace ZenriVel.Tray.ShowControl
{
	/// <summary>
	/// Interaction logic for ShowPlayerPlayingSequencesView.xaml
	/// </summary>
	public partial class ShowPlayerPlayingSequencesView : UserControl
    {
        public ShowPlayerPlayingSequencesView()
        {
            InitializeComponent();
        }
    }
}
