namespace ZenriVel.Tray.SDCards
{
    using LOR.UI.WPF;
    using System.Windows.Controls;

    /// <summary>Interaction logic for SDCardWriterView.xaml</summary>
    public partial class SDCardWriterView : UserControl
    {
        /// <summary>Initializes a new instance.</summary>
        public SDCardWriterView()
        {
            // Builds the controls declared in the matching XAML file.
            this.InitializeComponent();
        }
    }
}
