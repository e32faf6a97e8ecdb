/*
 * Code-behind for the player view; the constructor only loads the control's XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using ZenriVel.PlayerLib;

namespace ZenriVel.Tray.ShowControl
{
	/// <summary>
	/// Interaction logic for PlayerView.xaml
	/// </summary>
	public partial class PlayerView : UserControl
    {
        public PlayerView()
        {
            InitializeComponent();
        }
    }
}
