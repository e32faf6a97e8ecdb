namespace ZenriVel.Tray.SDCards
{
    using LOR.UI.WPF;
    using System.Windows.Controls;

    /// <summary>Interaction logic for SelectShowView.xaml</summary>
    public partial class SelectShowView : UserControl
    {
        /// <summary>Initializes a new instance.</summary>
        public SelectShowView()
        {
            // Builds the controls declared in the matching XAML file.
            this.InitializeComponent();
        }
    }
}
