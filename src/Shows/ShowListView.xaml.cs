/*
 * Code-behind for the show list, whose mouse handler opens the selected show for editing through
 * the view model's command.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace ZenriVel.Tray.Shows {
  /// <summary>
  /// Interaction logic for ShowListView.xaml
  /// </summary>
  public partial class ShowListView : UserControl {
    public ShowListView() {
      InitializeComponent();
    }

    private void EditShow(object sender, MouseButtonEventArgs e) {
      ShowListViewModel viewModel = DataContext as ShowListViewModel;

      // This does nothing when the DataContext is not a ShowListViewModel or the command refuses
      // the item.
      if (viewModel != null && viewModel.EditShowCmd.CanExecute(ShowList.SelectedItem)) {
        viewModel.EditShowCmd.Execute(ShowList.SelectedItem);
      }
    }
  }
}
