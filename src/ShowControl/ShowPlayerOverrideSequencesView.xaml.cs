/*
 * Code-behind for the view listing override sequences; the constructor only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

using MahApps.Metro.IconPacks;

namespace ZenriVel.Tray.ShowControl
{
	/// <summary>
	/// Interaction logic for ShowPlayerOverrideSequencesView.xaml
	/// </summary>
	public partial class ShowPlayerOverrideSequencesView : UserControl
    {
        public ShowPlayerOverrideSequencesView()
        {
            InitializeComponent();
        }
    }
}
