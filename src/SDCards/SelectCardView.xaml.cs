namespace ZenriVel.Tray.SDCards
{
    using LOR.UI.WPF;
    using System.Windows.Controls;

    /// <summary>Interaction logic for SelectCardView.xaml</summary>
    public partial class SelectCardView : UserControl
    {
        /// <summary>Initializes a new instance.</summary>
        public SelectCardView()
        {
            // Builds the controls declared in the matching XAML file.
            this.InitializeComponent();
        }
    }
}
