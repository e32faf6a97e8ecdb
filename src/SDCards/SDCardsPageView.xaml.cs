namespace ZenriVel.Tray.SDCards
{
    using LOR.UI.WPF;
    using System.Windows.Controls;

    /// <summary>Interaction logic for SDCardsPageView.xaml</summary>
    public partial class SDCardsPageView : UserControl
    {
        /// <summary>Initializes a new instance.</summary>
        public SDCardsPageView()
        {
            // Builds the controls declared in the matching XAML file.
            this.InitializeComponent();
        }
    }
}
