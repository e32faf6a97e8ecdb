namespace ZenriVel.Tray.SDCards
{
    using LOR.UI.WPF;
    using System.Windows.Controls;

    /// <summary>Interaction logic for EditPortSettingsView.xaml</summary>
    public partial class EditPortSettingsView : UserControl
    {
        /// <summary>Initializes a new instance.</summary>
        public EditPortSettingsView()
        {
            // Builds the controls declared in the matching XAML file before display.
            this.InitializeComponent();
        }
    }
}
