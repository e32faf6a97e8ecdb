/*
 * Code-behind for a WPF user control that passes list box events on to an EditPlaylistViewModel
 * taken from its DataContext. Both handlers do nothing when the DataContext is any other type.
 */
using ZenriVel.Editor;
using ZenriVel.Shows;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ZenriVel.Tray.Shows
{
    public partial class EditPlaylistView : UserControl
    {
        public EditPlaylistView()
        {
            InitializeComponent();
        }

        private void PlaylistListBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (DataContext is EditPlaylistViewModel viewModel)
            {
                var cmd = viewModel.EditSequenceCmd;
                // CanExecute is checked first, so a double-click does nothing when the view model
                // disallows editing. The command gets a null parameter.
                if (cmd.CanExecute(null)) { cmd.Execute(null); }
            }
        }

        private void PlaylistListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (DataContext is EditPlaylistViewModel viewModel)
            {
                // Only the added and removed items are passed, not the full selection, so the view
                // model must keep the current set itself. OfType drops any item that is not a
                // Sequence.
                viewModel.UpdateSelectedSequences(e.AddedItems.OfType<Sequence>(), e.RemovedItems.OfType<Sequence>());
            }
        }
    }
}
