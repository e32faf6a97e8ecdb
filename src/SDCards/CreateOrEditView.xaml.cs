namespace ZenriVel.Tray.SDCards
{
    using LOR.UI.WPF;
    using System.Windows.Controls;

    /// <summary>Interaction logic for CreateOrEditView.xaml</summary>
    public partial class CreateOrEditView : UserControl
    {
        /// <summary>Initializes a new instance.</summary>
        public CreateOrEditView()
        {
            // Builds the controls declared in the matching XAML file.
            this.InitializeComponent();
        }
    }
}
