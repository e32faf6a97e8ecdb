/*
 * Code-behind for a user control whose layout lives in its XAML; the constructor only loads that
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

using MahApps.Metro.IconPacks;

namespace ZenriVel.Tray.ShowControl
{
	/// <summary>
	/// Interaction logic for PauseOrStopShowView.xaml
	/// </summary>
	public partial class PauseOrStopShowView : UserControl
    {
        public PauseOrStopShowView()
        {
            InitializeComponent();
        }
    }
}
