/*
 * Code-behind for a WPF user control; the constructor only loads the control's XAML-defined
 * content through InitializeComponent.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;


namespace ZenriVel.Tray.Sequences
{
    /// <summary>
    /// Interaction logic for SequencerStartPageView.xaml
    /// </summary>
    public partial class SequencerStartPageView : UserControl
    {
        public SequencerStartPageView()
        {
            InitializeComponent();
        }
    }
}
