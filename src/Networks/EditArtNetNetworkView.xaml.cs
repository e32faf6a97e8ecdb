namespace ZenriVel.Tray.Networks
{
    using LOR.UI.WPF;
    using System.Windows.Controls;

    /// <summary>Interaction logic for EditArtNetNetworkView.xaml</summary>
    public partial class EditArtNetNetworkView : UserControl
    {
        /// <summary>Initializes a new instance.</summary>
        public EditArtNetNetworkView()
        {
            // Builds the controls declared in the matching XAML file before display.
            this.InitializeComponent();
        }
    }
}
