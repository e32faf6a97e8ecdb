using System.Windows;
using System.Windows.Controls;

using MahApps.Metro.IconPacks;

namespace ZenriVel.Tray.ShowControl
{
	/// <summary>
	/// Interaction logic for PauseShowView.xaml
	/// </summary>
	public partial class PauseShowView : UserControl
    {
        /// <summary>
        /// Instantiates a new instance of the <see cref="PauseShowView"/> class.
        /// </summary>
        public PauseShowView()
        {
            // Must run first in the constructor; it builds the element tree declared in XAML.
            InitializeComponent();
        }
    }
}
