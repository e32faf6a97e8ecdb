namespace ZenriVel.Tray.SDCards
{
    using LOR.UI.WPF;
    using System.Windows.Controls;

    /// <summary>Interaction logic for SelectPlayTimeView.xaml</summary>
    public partial class SelectPlayTimeView : UserControl
    {
        /// <summary>Initializes a new instance.</summary>
        public SelectPlayTimeView()
        {
            // Builds the controls declared in the matching XAML file before display.
            this.InitializeComponent();
        }
    }
}
