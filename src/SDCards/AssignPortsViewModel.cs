namespace ZenriVel.Tray.SDCards
{
    using System.Collections.Generic;
    using System.Linq;
    using CommunityToolkit.Mvvm.Input;
    using LOR.UI.WPF;
    using ZenriVel.UI.Controls;

    /// <summary>The ports of the SD card director, and the command that edits one.</summary>
    public class AssignPortsViewModel
    {
        /// <summary>The number of ports a director has.</summary>
        private const int DirectorPortCount = 4;

        /// <summary>The director's ports, numbered from 1.</summary>
        public List<DirectorPort> Ports { get; } =
            Enumerable.Range(1, DirectorPortCount).Select(number => new DirectorPort { Number = number }).ToList();

        /// <summary>Opens the settings of a port; does nothing without one.</summary>
        public RelayCommand<DirectorPort> EditPortCommand { get; } = new(port =>
        {
            if (port != null)
            {
                new AppWindow { Title = $"Port {port.Number}", Content = new EditPortSettingsView { DataContext = port } }.Show();
            }
        });
    }
}
