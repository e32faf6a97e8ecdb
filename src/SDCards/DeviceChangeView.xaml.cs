namespace ZenriVel.Tray.SDCards
{
    using LOR.UI.WPF;
    using System.Windows.Controls;

    /// <summary>Interaction logic for DeviceChangeView.xaml</summary>
    public partial class DeviceChangeView : UserControl
    {
        /// <summary>Initializes a new instance.</summary>
        public DeviceChangeView()
        {
            // Builds the controls declared in the matching XAML file.
            this.InitializeComponent();
        }
    }
}
