/*
 * Code-behind for the port assignment view: double-clicking the port list hands the selected port
 * to the view model's edit-port command.
 */
namespace ZenriVel.Tray.SDCards
{
    using LOR.UI.WPF;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>Interaction logic for AssignPortsView.xaml</summary>
    public partial class AssignPortsView : UserControl
    {
        /// <summary>Initializes a new instance.</summary>
        public AssignPortsView()
        {
            this.InitializeComponent();
        }

        private void PortList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (this.DataContext is AssignPortsViewModel vm)
            {
                // With no selection, or a selected item that is not a DirectorPort, the "as" cast
                // yields null and the command receives null.
                vm.EditPortCommand.Execute(this.PortList.SelectedItem as DirectorPort);
            }
        }
    }
}
