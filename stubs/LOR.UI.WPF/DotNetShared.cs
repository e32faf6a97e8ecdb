// Stand-in for the maker's ZenriVel.DotNetShared library (cannot be had): network preferences,
// logging and maths helpers, and the media player contract the show player calls.
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace ZenriVel.DotNetShared;

/// <summary>The speed of a LOR serial network, in baud.</summary>
public enum LORNetworkSpeed
{
    Baud19200 = 19200,
    Baud57600 = 57600,
    Baud115200 = 115200,
    Baud500000 = 500000,
    Baud1000000 = 1000000,
}

/// <summary>The protocol a DMX serial adapter speaks.</summary>
public enum DmxAdapterProtocol { RawDmx, EnttecPro }

/// <summary>Names of LOR networks and units.</summary>
public sealed class NetworkPreferences
{
    /// <summary>The number of LOR networks, numbered from 0.</summary>
    public const int LorNetworkCount = 8;

    /// <summary>The preferences in use.</summary>
    public static NetworkPreferences Instance { get; } = new();

    /// <summary>Describes a speed in kilobaud, e.g. "115.2K".</summary>
    public static string ToSpeedDesc(LORNetworkSpeed speed) => $"{(int)speed / 1000d:0.#}K";

    /// <summary>The name of the LOR network with the given id.</summary>
    public string GetLorNetName(int networkId) => $"LOR network {networkId}";

    /// <summary>The name of a unit: its id in two hex digits, or in decimal.</summary>
    public static string UnitNameLOR(bool hex, int unitId) => hex ? unitId.ToString("X2") : unitId.ToString();
}

/// <summary>The program's logging.</summary>
public sealed class LogUtils
{
    /// <summary>The logging in use.</summary>
    public static LogUtils Instance { get; } = new();

    /// <summary>Creates loggers; null when logging is not set up.</summary>
    public ILoggerFactory? LogFactory { get; set; }

    /// <summary>Logs an error with the text that tells where it happened.</summary>
    public void SendErrorToLOR(ILogger? logger, Exception exception, string message) =>
        logger?.LogError(exception, "{Message}{Error}", message, exception.Message);
}

/// <summary>Maths helpers.</summary>
public static class MathUtils
{
    /// <summary>Keeps a value within min and max.</summary>
    public static int Clamp(int value, int min, int max) => Math.Clamp(value, min, max);
}

/// <summary>The state of a media player.</summary>
public enum LorMediaState { Stopped, Playing, Paused }

/// <summary>The state of a media player when an event is raised.</summary>
public class MediaEventArgs : EventArgs
{
    /// <summary>Creates the arguments for a media file.</summary>
    public MediaEventArgs(string mediaFilepath) => MediaFilepath = mediaFilepath;

    /// <summary>The media file.</summary>
    public string MediaFilepath { get; }

    /// <summary>The media's length.</summary>
    public TimeSpan Length { get; set; }

    /// <summary>Whether there was a media error.</summary>
    public bool HasMediaError { get; set; }

    /// <summary>Whether the media is opened.</summary>
    public bool IsMediaOpened { get; set; }

    /// <summary>The media state.</summary>
    public LorMediaState MediaState { get; set; }

    /// <summary>The player's position.</summary>
    public TimeSpan PlayerTime { get; set; }
}

/// <summary>Raised as the player plays, to keep the show in time.</summary>
public class MediaSyncEventArgs : MediaEventArgs
{
    public MediaSyncEventArgs(string mediaFilepath) : base(mediaFilepath) { }
}

/// <summary>Raised when media opens.</summary>
public class MediaOpenedEventArgs : MediaEventArgs
{
    public MediaOpenedEventArgs(string mediaFilepath) : base(mediaFilepath) { }
}

/// <summary>Raised when media ends.</summary>
public class MediaEndedEventArgs : MediaEventArgs
{
    public MediaEndedEventArgs(string mediaFilepath) : base(mediaFilepath) { }
}

/// <summary>Raised when media fails.</summary>
public class MediaFailedEventArgs : MediaEventArgs
{
    public MediaFailedEventArgs(string mediaFilepath, Exception? exception) : base(mediaFilepath) => Exception = exception;

    /// <summary>Why it failed, if known.</summary>
    public Exception? Exception { get; }
}

/// <summary>How to play media; a null value keeps what the player has.</summary>
public class MediaPlayArgs
{
    public double? SpeedRatio { get; set; }
    public bool? IsVisible { get; set; }
    public bool? IsFullScreen { get; set; }
    public bool? IsMuted { get; set; }
    public TimeSpan? StartTime { get; set; }
}

/// <summary>The outcome of a play request: no message and no exception when it played.</summary>
public sealed record MediaPlayResult(string? Message, Exception? Exception);

/// <summary>The media player the show player drives.</summary>
public interface ILorMediaPlayer
{
    event EventHandler<MediaSyncEventArgs>? SyncMediaPlayer;
    event EventHandler<MediaFailedEventArgs>? MediaFailed;
    event EventHandler<MediaOpenedEventArgs>? MediaOpened;
    event EventHandler<MediaEndedEventArgs>? MediaEnded;
    Task PauseAsync();
    void OpenMediaFile(string mediaFilename);
    void CheckMediaFile();
    Task<MediaPlayResult> PlayAsync(MediaPlayArgs args);
    MediaPlayResult Play(MediaPlayArgs args);
    Task StopAsync();
    Task ResumeAsync();
    int GetMusicFileCentisecondsViaPlay(string mediaFilename);
}
