using System.Collections.Generic;
using CommunityToolkit.Mvvm.Input;
using ZenriVel.UI.Controls;

namespace ZenriVel.Tray.Shows
{
    /// <summary>
    /// The shows of the show files in the shows folder, and the command that edits one.
    /// </summary>
    public class ShowListViewModel
    {
        /// <summary>The shows, one for each readable file of the "Shows" data folder.</summary>
        public List<Show> Shows { get; } = DataFolder.ReadAll<Show>("Shows");

        /// <summary>Opens the show editor for a show; it needs a show.</summary>
        public RelayCommand<Show> EditShowCmd { get; } = new(
            show => new AppWindow { Title = show!.Name, Content = new EditShowView { DataContext = show } }.Show(),
            show => show != null);
    }
}
