// Stand-in for the maker's show player (ZenriVel.PlayerLib): the engine that drives the lighting
// controllers cannot be had, so this only holds the state the program shows; nothing plays.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using ZenriVel.DotNetShared.Shows;

namespace ZenriVel.PlayerLib;

/// <summary>Where a playing item comes from.</summary>
public enum PlaySource { BackgroundOnly, Startup, Animation, Musical, MusicalCleanup, MusicalDelay, InteractiveMusical, Shutdown, LooseOverride }

/// <summary>The player's mode.</summary>
public enum PlayerMode { Offline, Online }

/// <summary>The player's playback state.</summary>
public enum PlaybackState { Stopped, Playing, Paused }

/// <summary>How an override sequence plays.</summary>
public enum OverrideType { PlayNext, PlayImmediately }

/// <summary>The show player.</summary>
public partial class Player : ObservableObject
{
    /// <summary>The player in use.</summary>
    public static Player Instance { get; } = new();

    [ObservableProperty] private PlayerMode mode;
    [ObservableProperty] private PlaybackState state;
    [ObservableProperty] private int countdown;
    [ObservableProperty] private bool isMuted;
    [ObservableProperty] private int volume = 100;

    /// <summary>The current show.</summary>
    public PlayerShow CurrentShow { get; } = new();

    /// <summary>The items playing now.</summary>
    public ObservableCollection<PlaybackItem> PlayingItems { get; } = new();

    /// <summary>The shows to come.</summary>
    public ObservableCollection<ScheduledEvent> UpcomingShows { get; } = new();

    /// <summary>The override sequences to play.</summary>
    public ObservableCollection<ScheduledEvent> OverrideSequences { get; } = new();

    /// <summary>The output to the lighting controllers.</summary>
    public ControllerOutput Output { get; } = new();
}

/// <summary>The state of the show the player has.</summary>
public partial class PlayerShow : ObservableObject
{
    [ObservableProperty] private string? name;
    [ObservableProperty] private StopOption stopOption;
    [ObservableProperty] private bool isWaitingToStart;
    [ObservableProperty] private bool isPlaying;
    [ObservableProperty] private bool isPaused;
    [ObservableProperty] private bool isInterrupted;
    [ObservableProperty] private bool isStopped;
    [ObservableProperty] private bool isShuttingDownComputer;
    [ObservableProperty] private ShowSection section;
}

/// <summary>An item the player is playing.</summary>
public partial class PlaybackItem : ObservableObject
{
    [ObservableProperty] private string? name;
    [ObservableProperty] private bool showNotFound;
    [ObservableProperty] private byte[]? thumbnail;
    [ObservableProperty] private bool isAnimationSequence;
}

/// <summary>A show or override sequence scheduled to play; times are in UTC.</summary>
public partial class ScheduledEvent : ObservableObject
{
    [ObservableProperty] private string? name;
    [ObservableProperty] private DateTime? startTime;
    [ObservableProperty] private DateTime? endTime;
    [ObservableProperty] private OverrideType overrideType;
}

/// <summary>
/// The output to the lighting controllers. No device is here, so it only keeps which test consoles
/// drive it.
/// </summary>
public sealed class ControllerOutput
{
    private readonly HashSet<object> m_testConsoles = new();

    /// <summary>Starts a test console's output.</summary>
    public void StartTestConsole(object console) => m_testConsoles.Add(console);

    /// <summary>Stops a test console's output.</summary>
    public void StopTestConsole(object console) => m_testConsoles.Remove(console);
}
