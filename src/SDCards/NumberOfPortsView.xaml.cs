namespace ZenriVel.Tray.SDCards
{
    using LOR.UI.WPF;
    using System.Windows.Controls;

    /// <summary>Interaction logic for NumberOfPortsView.xaml</summary>
    public partial class NumberOfPortsView : UserControl
    {
        /// <summary>Initializes a new instance.</summary>
        public NumberOfPortsView()
        {
            // Builds the controls declared in the matching XAML file before display.
            this.InitializeComponent();
        }
    }
}
