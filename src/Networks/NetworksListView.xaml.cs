/*
 * Code-behind for a network list control that adds double-click editing by forwarding the list
 * box's selected item to the view model's edit command.
 */
using ZenriVel.Tray.General;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ZenriVel.Tray.Networks
{
    /// <summary>
    /// Interaction logic for NetworksListView.xaml
    /// </summary>
    public partial class NetworksListView : UserControl
    {
        public NetworksListView()
        {
            InitializeComponent();
        }

        //Will DoubleClick to edit
        private void OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The cast gives null when DataContext is unset or of another type, and the
            // double-click is then ignored.
            var viewModel = this.DataContext as NetworksListViewModel;
            if (viewModel != null)
            {
                // The selected item can be null when nothing is selected; CanExecute decides
                // whether that is allowed before Execute runs.
                if (viewModel.EditNetworkCmd.CanExecute(NetworkListBox.SelectedItem))
                {
                    viewModel.EditNetworkCmd.Execute(NetworkListBox.SelectedItem);
                }
            }
        }
    }
}
