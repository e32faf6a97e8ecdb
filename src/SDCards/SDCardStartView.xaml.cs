namespace ZenriVel.Tray.SDCards
{
    using LOR.UI.WPF;
    using System.Windows.Controls;

    /// <summary>Interaction logic for SDCardStartView.xaml</summary>
    public partial class SDCardStartView : UserControl
    {
        /// <summary>Initializes a new instance.</summary>
        public SDCardStartView()
        {
            // Builds the controls declared in the matching XAML file.
            this.InitializeComponent();
        }
    }
}
