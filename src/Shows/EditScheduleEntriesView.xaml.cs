/*
 * Code-behind for a WPF user control whose only work is loading its XAML-defined content.
 */
using ZenriVel.Shows;
using System.Windows;
using System.Windows.Controls;

namespace ZenriVel.Tray.Shows
{
    public partial class EditScheduleEntriesView : UserControl
    {
        public EditScheduleEntriesView()
        {
            InitializeComponent();
        }
    }
}
