namespace ZenriVel.Tray.SDCards
{
    using LOR.UI.WPF;
    using System.Windows.Controls;

    /// <summary>Interaction logic for FinalOptionsView.xaml</summary>
    public partial class FinalOptionsView : UserControl
    {
        /// <summary>Initializes a new instance.</summary>
        public FinalOptionsView()
        {
            // Builds the controls declared in the matching XAML file.
            this.InitializeComponent();
        }
    }
}
