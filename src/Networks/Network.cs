using System.Collections.Generic;
using System.Xml.Serialization;
using ZenriVel.DotNetShared;

namespace ZenriVel.Tray.Networks
{
    /// <summary>
    /// How a network's controllers answer: not known until its comms report.
    /// </summary>
    public enum CommunicationStatus { Unknown, OK, Error }

    /// <summary>
    /// A configured network, as the networks file holds it; each kind has its own editor.
    /// </summary>
    [XmlInclude(typeof(LORSerialNetwork))]
    [XmlInclude(typeof(DMXSerialNetwork))]
    [XmlInclude(typeof(E131Network))]
    [XmlInclude(typeof(ArtNetNetwork))]
    public abstract class Network
    {
        public string? Name { get; set; }

        /// <summary>Reported by the network's comms at run time, so not kept in the file.</summary>
        [XmlIgnore] public CommunicationStatus Status { get; set; }
    }

    /// <summary>A LOR network on a serial port.</summary>
    public class LORSerialNetwork : Network
    {
        /// <summary>Which LOR network this is, from 0.</summary>
        public int LorNetworkId { get; set; }

        public LORNetworkSpeed Speed { get; set; } = LORNetworkSpeed.Baud115200;

        /// <summary>The LOR networks the editor offers for this one.</summary>
        [XmlIgnore] public List<LorNetworkChoice> NetworkChoices { get; set; } = new();
    }

    /// <summary>A DMX network on a serial adapter.</summary>
    public class DMXSerialNetwork : Network
    {
        public DmxAdapterProtocol AdapterProtocol { get; set; }
    }

    /// <summary>A DMX network over E1.31.</summary>
    public class E131Network : Network { }

    /// <summary>A DMX network over Art-Net.</summary>
    public class ArtNetNetwork : Network { }

    /// <summary>A LOR network offered to a LOR serial network: in use by another one, or its current one.</summary>
    public sealed record LorNetworkChoice(int Id, string Name, bool InUse, bool IsCurrent);
}
