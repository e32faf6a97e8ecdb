// Stand-in for the maker's cloud connection (ZenriVel.Tray.MobileComm): there is no radio-network
// service here, so it is never connected.
namespace ZenriVel.Tray.MobileComm;

/// <summary>The state of the cloud connection.</summary>
public enum CloudStatus { Connected, Authenticating, Reconnecting, NotConnected }

/// <summary>The program's cloud connection.</summary>
public sealed class CloudConnection
{
    /// <summary>The connection in use.</summary>
    public static CloudConnection Instance { get; } = new();

    /// <summary>The connection's state.</summary>
    public CloudStatus Status => CloudStatus.NotConnected;
}
