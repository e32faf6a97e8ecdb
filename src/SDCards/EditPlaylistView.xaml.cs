namespace ZenriVel.Tray.SDCards
{
    using LOR.UI.WPF;
    using System.Windows.Controls;

    /// <summary>Interaction logic for EditPlaylistView.xaml</summary>
    public partial class EditPlaylistView : UserControl
    {
        /// <summary>Initializes a new instance.</summary>
        public EditPlaylistView()
        {
            // Builds the controls declared in the matching XAML file.
            this.InitializeComponent();
        }
    }
}
