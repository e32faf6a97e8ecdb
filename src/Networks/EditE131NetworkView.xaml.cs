/*
 * Code-behind for a WPF user control whose constructor only calls InitializeComponent to build its
 * XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZenriVel.Tray.Networks
{
    /// <summary>
    /// Interaction logic for EditE131NetworkView.xaml
    /// </summary>
    public partial class EditE131NetworkView : UserControl
    {
        public EditE131NetworkView()
        {
            InitializeComponent();
        }
    }
}
