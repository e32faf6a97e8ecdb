/*
 * Code-behind for a WPF user control whose constructor only builds its XAML-defined content via
 * InitializeComponent.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;


namespace ZenriVel.Tray.Sequences
{
    /// <summary>
    /// Interaction logic for SequencesPageView.xaml
    /// </summary>
    public partial class SequencesPageView : UserControl
    {
        public SequencesPageView()
        {
            InitializeComponent();
        }
    }
}
