/*
 * Code-behind for a WPF user control that shows the invoked hamburger menu item as the menu's
 * content.
 */
using ZenriVel.UI;
using MahApps.Metro.Controls;
using System.Windows.Controls;

namespace ZenriVel.Tray.Shows
{
    public partial class EditShowView : UserControl
    {
        public EditShowView()
        {
            InitializeComponent();
        }

        private void HamburgerMenuControl_ItemInvoked(object sender, HamburgerMenuItemInvokedEventArgs e)
        {
            // The invoked item object itself becomes the content and replaces whatever was shown
            // before.
            HamburgerMenuControl.Content = e.InvokedItem;
        }
    }
}
