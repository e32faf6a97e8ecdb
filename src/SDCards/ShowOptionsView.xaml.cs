namespace ZenriVel.Tray.SDCards
{
    using LOR.UI.WPF;
    using System.Windows.Controls;

    /// <summary>Interaction logic for ShowOptionsView.xaml</summary>
    public partial class ShowOptionsView : UserControl
    {
        /// <summary>Initializes a new instance.</summary>
        public ShowOptionsView()
        {
            // Builds the controls declared in the matching XAML file.
            this.InitializeComponent();
        }
    }
}
