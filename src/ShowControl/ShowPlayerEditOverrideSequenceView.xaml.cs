/*
 * Code-behind for the view that edits an override sequence; the constructor only loads its XAML
 * layout.
 */
using System.Windows;
using System.Windows.Controls;

using MahApps.Metro.IconPacks;

namespace ZenriVel.Tray.ShowControl
{
	/// <summary>
	/// Interaction logic for ShowPlayerEditOverrideSequenceView.xaml
	/// </summary>
	public partial class ShowPlayerEditOverrideSequenceView : UserControl
    {
        public ShowPlayerEditOverrideSequenceView()
        {
            InitializeComponent();
        }
    }
}
