/*
 * Code-behind for the show control page; the constructor only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZenriVel.Tray.ShowControl
{
	/// <summary>
	/// Interaction logic for ShowControlPageView.xaml
	/// </summary>
	public partial class ShowControlPageView : UserControl
    {
        public ShowControlPageView()
        {
            InitializeComponent();
        }
    }
}
