using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using CommunityToolkit.Mvvm.Input;
using ZenriVel.DotNetShared;
using ZenriVel.Tray.Networks;
using ZenriVel.UI.Controls;

namespace ZenriVel.Tray.General
{
    /// <summary>
    /// The networks of the networks file, and the command that edits one.
    /// </summary>
    public class NetworksListViewModel
    {
        public NetworksListViewModel() => EditNetworkCmd = new RelayCommand<Network>(EditNetwork, network => network != null);

        /// <summary>The networks of "networks.xml" in the data folder; none when it cannot be read.</summary>
        public List<Network> Networks { get; } = DataFolder.Read<List<Network>>("networks.xml") ?? new();

        /// <summary>Opens the editor for the network's kind; it needs a network.</summary>
        public RelayCommand<Network> EditNetworkCmd { get; }

        private void EditNetwork(Network? network)
        {
            UserControl editor = network switch
            {
                LORSerialNetwork => new EditLORSerialNetworkView(),
                DMXSerialNetwork => new EditDMXSerialNetworkView(),
                E131Network => new EditE131NetworkView(),
                ArtNetNetwork => new EditArtNetNetworkView(),
                _ => throw new NotSupportedException(network?.GetType().Name),
            };

            if (network is LORSerialNetwork lorNetwork)
            {
                lorNetwork.NetworkChoices = Enumerable.Range(0, NetworkPreferences.LorNetworkCount)
                    .Select(id => new LorNetworkChoice(id, NetworkPreferences.Instance.GetLorNetName(id),
                        Networks.OfType<LORSerialNetwork>().Any(other => other != lorNetwork && other.LorNetworkId == id),
                        lorNetwork.LorNetworkId == id))
                    .ToList();
            }

            editor.DataContext = network;
            new AppWindow { Title = network!.Name, Content = editor }.Show();
        }
    }
}
