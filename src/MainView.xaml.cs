/*
 * Code-behind for a user control whose hamburger menu displays, as its content, whichever menu
 * item the user invokes.
 */
using System.Windows;
using System.Windows.Controls;
using MahApps.Metro.Controls;

namespace ZenriVel.Tray
{
    /// <summary>
    ///     Interaction logic for MainView.xaml
    /// </summary>
    public partial class MainView : UserControl
    {
        /// <summary>
        ///     Constructor
        /// </summary>
        public MainView()
            => InitializeComponent();

        /// <summary>
        /// The invoked item object itself becomes the menu's content, with no lookup or copy.
        /// </summary>
        private void OnHamburgerMenuControl_ContentInvoked(object sender, HamburgerMenuItemInvokedEventArgs e) => HamburgerMenuControl.Content = e.InvokedItem;
    }
}
