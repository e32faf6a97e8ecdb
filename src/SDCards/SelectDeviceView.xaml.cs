namespace ZenriVel.Tray.SDCards
{
    using LOR.UI.WPF;
    using System.Windows.Controls;

    /// <summary>Interaction logic for SelectDeviceView.xaml</summary>
    public partial class SelectDeviceView : UserControl
    {
        /// <summary>Initializes a new instance.</summary>
        public SelectDeviceView()
        {
            // Builds the controls declared in the matching XAML file.
            this.InitializeComponent();
        }
    }
}
