using System;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using ZenriVel.DotNetShared;
using ZenriVel.DotNetShared.Activation;
using ZenriVel.UI.Controls;
using Microsoft.Extensions.Logging;
using RestoreWindowPlace;

namespace ZenriVel.Tray.ShowControl;

/// <summary>Window to play media from LOR player.</summary>
public partial class MediaPlayerWindow : AppWindow, ILorMediaPlayer
{
    #region Private Members

    private readonly ILogger? m_logger;
    private readonly ILORActivation m_lorActivation;
    private readonly WindowPlace m_windowPlace;
    private readonly DispatcherTimer m_syncTimer;
    private WindowState m_lastWindowState;
    private LorMediaState m_MediaState;
    private bool m_IsMuted;
    private int m_Volume;
    private double m_SpeedRatio;
    private bool m_IsWindowFullScreen;
    private bool m_IsWindowVisible;

    #endregion

    #region Public Properties

    /// <summary>Gets the current media filepath.</summary>
    public string? MediaFilepath { get; private set; }

    /// <summary>Gets the current media state.</summary>
    public LorMediaState MediaState
    {
        get => m_MediaState;
        private set
        {
            if (m_MediaState != value)
            {
                m_MediaState = value;
                // The timer ticks while Playing or Paused and stops on Stopped. Writing the same
                // state again leaves the timer alone.
                m_syncTimer.IsEnabled = m_MediaState != LorMediaState.Stopped;
            }
        }
    }

    /// <summary>Gets a value indicating whether media has been opened.</summary>
    public bool IsMediaOpened { get; private set; }

    /// <summary>Gets a value indicating whether there was a media error.</summary>
    public bool HasMediaError { get; private set; }

    /// <summary>Gets the media length.</summary>
    public TimeSpan? Length { get; private set; }

    /// <summary>Gets the player time.</summary>
    public TimeSpan PlayerTime => this.InvokeIfRequired(() => mediaElement.Position);

    /// <summary>Gets/sets a value indicating whether the volume is muted.</summary>
    public bool IsMuted
    {
        get => m_IsMuted;
        set
        {
            if (m_IsMuted != value)
            {
                m_IsMuted = value;
                // The field is updated at once, so the getter reports the request before the UI
                // thread has applied it.
                this.InvokeAsync(() => mediaElement.IsMuted = value);
            }
        }
    }

    /// <summary>Gets/sets the volume in a range of 0 to 100.</summary>
    public int Volume
    {
        get => m_Volume;
        set
        {
            if (m_Volume != value)
            {
                m_Volume = value;
                // Clamped only when applied: 150 plays at 1.0 and -5 at 0.0. The getter still
                // returns the value as it was set.
                this.InvokeAsync(() => mediaElement.Volume = MathUtils.Clamp(value, 0, 100) / 100D);
            }
        }
    }

    /// <summary>
    /// Gets the speed (rate) ratio that the media is played at. 
    /// 1d = normal speed, 0.5d = half speed, 2d = double speed. 
    /// </summary>
    public double SpeedRatio
    {
        get => m_SpeedRatio;

        set
        {
            // Differences below 0.0001 count as equal, so 1.00005 does not trigger an update.
            if (Math.Abs(m_SpeedRatio - value) > 0.0001d)
            {
                m_SpeedRatio = value;
                _ = InvokeAsync(() =>
                {
                    try
                    {
                        // Reads the field when the action runs, not the captured value, so a later
                        // set that arrives first is the one applied.
                        mediaElement.SpeedRatio = m_SpeedRatio;
                    }
                    catch (Exception)
                    {
                        // ignore these
                    }
                });
            }
        }
    }

    /// <summary>Gets a value indicating whether there is a media source set on the window.</summary>
    public bool HasMediaFile => this.InvokeIfRequired(() => mediaElement.Source is not null);

    /// <summary>
    /// Gets or sets a values indicating whether the media player window is full screen.
    /// Works with both <see cref="IsWindowVisible"/> = true or false.
    /// </summary>
    public bool IsWindowFullScreen
    {
        get => m_IsWindowFullScreen;
        set
        {
            // Check if the active activation supports full screen video
            if (!m_lorActivation.SupportsFullScreenVideo) value = false;

            if (m_IsWindowFullScreen != value)
            {
                m_IsWindowFullScreen = value;
                _ = InvokeAsync(() =>
                {
                    SetFullScreen(value);
                });
            }
        }
    }

    /// <summary>Gets/sets a value indicating whether the media player window is visible.</summary>
    public bool IsWindowVisible
    {
        get => m_IsWindowVisible;
        set
        {
            // Check if the active activation supports video
            if (!m_lorActivation.SupportsVideo) value = false;

            if (m_IsWindowVisible != value)
            {
                m_IsWindowVisible = value;
                _ = InvokeAsync(() => SetWindowVisible(value)); 
            }
        }
    }

    #endregion

    /// <summary>Creates a new <see cref="MediaPlayerWindow"/> instance.</summary>
    /// <param name="lorActivation">A LOR activation instance.</param>
    /// <param name="windowPlace">The window place store and restore implamentation.</param>
    public MediaPlayerWindow(ILORActivation lorActivation, WindowPlace windowPlace)
    {
        // Null when no log factory is configured, which is why every log call uses ?.
        m_logger = LogUtils.Instance.LogFactory?.CreateLogger<MediaPlayerWindow>();

        // Set before the setter can be used. Otherwise the field's default of 0 would make a
        // request for 1 look like a change.
        m_SpeedRatio = 1d;

        InitializeComponent();

        m_lorActivation = lorActivation;
        m_windowPlace = windowPlace;

        // A DispatcherTimer ticks on the UI thread, so the tick handler can read
        // mediaElement.Position directly.
        m_syncTimer = new DispatcherTimer(DispatcherPriority.Send)
        {
            Interval = TimeSpan.FromMilliseconds(100),
            IsEnabled = false
        };
        m_syncTimer.Tick += SyncTimer_Tick;

        mediaElement.MediaFailed += MediaElement_MediaFailed;
        mediaElement.MediaOpened += MediaElement_MediaOpened;
        mediaElement.MediaEnded += MediaElement_MediaEnded;
        // With Manual behaviour, setting Source only loads the media. Playback starts only through
        // the explicit Play, Pause and Stop calls.
        mediaElement.LoadedBehavior = System.Windows.Controls.MediaState.Manual;
        mediaElement.UnloadedBehavior = System.Windows.Controls.MediaState.Manual;
        m_IsMuted = mediaElement.IsMuted;
        // The element's volume is 0 to 1, so 0.5 becomes 50. Caching mute and volume here makes
        // the setters' change checks compare against the element's real values.
        m_Volume = Convert.ToInt32(mediaElement.Volume * 100);

        // fullscreen double click
        MouseDoubleClick += (_, _) => IsWindowFullScreen = !IsWindowFullScreen;

        // Set keyboard key: KeyDown to toggle full screen with the "F11" key.
        KeyDown += (_, e) =>
        {
            if (e.Key == System.Windows.Input.Key.F11) IsWindowFullScreen = !IsWindowFullScreen;
        };

        IsVisibleChanged += (_, _) => {

            if (IsVisible) {
                // Captured before style and state are reset below, so full screen can be reapplied
                // after the saved placement is restored.
                var full = IsWindowFullScreen;
                // Correct WindowStyle and WindowState are required for window placement to be saved and applied correctly, because when window is full screen, 
                // it has style set to None and windowstate set to maximized
                WindowStyle = WindowStyle.SingleBorderWindow;
                WindowState = WindowState.Normal;
                // The same key is used for Store, so the two must stay equal.
                m_windowPlace.Restore(this, "MediaPlayerForm");

                SetFullScreen(full);
            }
            else {
                // Placement is stored from a normal bordered window, so a full-screen maximized
                // layout is never what gets saved.
                WindowStyle = WindowStyle.SingleBorderWindow;
                WindowState = WindowState.Normal;
                m_windowPlace.Store(this, "MediaPlayerForm");
            }
        };
    }

    #region Private Methods

    /// <summary>Tick event for the sync timer.</summary>
    private void SyncTimer_Tick(object? sender, EventArgs e)
    {
        // Empty strings and a zero length stand in for values that are not known yet.
        SyncMediaPlayer?.Invoke(this, new MediaSyncEventArgs(MediaFilepath ?? string.Empty)
        {
            Length = Length ?? TimeSpan.Zero,
            HasMediaError = HasMediaError,
            IsMediaOpened = IsMediaOpened,
            MediaState = MediaState,
            PlayerTime = mediaElement.Position,
        });
    }

    /// <summary>Sets the video window full screen or normal.</summary>
    /// <param name="fullScreen">True to set full screen; otherwise False to set normal.</param>
    private void SetFullScreen(bool fullScreen)
    {
        // Checked again here because Play calls this directly and skips the property's licence
        // check.
        if (!m_lorActivation.SupportsFullScreenVideo) fullScreen = false;

        m_IsWindowFullScreen = fullScreen;

        // A style of None means full screen is already applied. Skipping the capture then keeps
        // the pre-full-screen state, so toggling twice does not lose it.
        if (WindowStyle != WindowStyle.None)
        {
            m_lastWindowState = WindowState;
        }

        WindowStyle = fullScreen ? WindowStyle.None : WindowStyle.SingleBorderWindow;
        // Leaving full screen goes back to the captured state. Before any capture, that is the
        // enum default, Normal.
        WindowState = fullScreen ? WindowState.Maximized : m_lastWindowState;
        Cursor = fullScreen ? Cursors.None : Cursors.Arrow;
    }

    /// <summary>Sets the video window visible or hidden.</summary>
    /// <param name="visible">
    /// True to set the video player to visible and on top of LOR; 
    /// otherwise False to not show the video player.
    /// </param>
    private void SetWindowVisible(bool visible)
    {
        if (!m_lorActivation.SupportsVideo) visible = false;

        m_IsWindowVisible = visible;

        if (visible)
        {
            Show();
        }
        else
        {
            Hide();
        }
    }

    /// <summary>Handles the Media Opened event.</summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">The event arguments.</param>
    private void MediaElement_MediaOpened(object sender, RoutedEventArgs e)
    {
        var naturalLength = mediaElement.NaturalDuration.ToString();

        m_logger?.LogInformation("{Now:O}: Media Opened. Filename='{Filename}'. Natural Length: '{NaturalLength}'.",
            DateTime.Now, mediaElement.Source, naturalLength);

        IsMediaOpened = true;

        // If there is no time span, Length stays null and events report it as zero.
        if (mediaElement.NaturalDuration.HasTimeSpan)
        {
            Length = mediaElement.NaturalDuration.TimeSpan;
        }

        MediaOpened?.Invoke(this, new MediaOpenedEventArgs(MediaFilepath ?? string.Empty)
        {
            Length = Length ?? TimeSpan.Zero,
            HasMediaError = HasMediaError,
            IsMediaOpened = IsMediaOpened,
            MediaState = MediaState,
            PlayerTime = mediaElement.Position,
        });
    }

    /// <summary>Handles the Media Ended event.</summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">The event arguments.</param>
    private void MediaElement_MediaEnded(object sender, RoutedEventArgs e)
    {
        m_logger?.LogInformation("{Now:O}: Media Ended. Filename='{Filename}'.", DateTime.Now, mediaElement.Source);
        // Set before raising the event so the event arguments carry Stopped and the sync timer
        // stops.
        MediaState = LorMediaState.Stopped;
        MediaEnded?.Invoke(this, new MediaEndedEventArgs(MediaFilepath ?? string.Empty)
        {
            Length = Length ?? TimeSpan.Zero,
            HasMediaError = HasMediaError,
            IsMediaOpened = IsMediaOpened,
            MediaState = MediaState,
            PlayerTime = mediaElement.Position,
        });
    }

    /// <summary>Handles the Media Failed event.</summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">The event arguments.</param>
    private void MediaElement_MediaFailed(object sender, ExceptionRoutedEventArgs e)
    {
        m_logger?.LogWarning("{Now:O}: Media Failed. Filename='{Filename}' Error='{ErrorException}'.", DateTime.Now, mediaElement.Source, e.ErrorException);
        TriggerMediaError(e.ErrorException);
    }

    /// <summary>Triggers a media error event.</summary>
    /// <param name="exception">The exception to send to the media error.</param>
    private void TriggerMediaError(Exception? exception)
    {
        // Flags are set before the event so handlers see the error state, and the Stopped state
        // turns the sync timer off.
        HasMediaError = true;
        MediaState = LorMediaState.Stopped;

        MediaFailed?.Invoke(this, new MediaFailedEventArgs(MediaFilepath ?? string.Empty, exception)
        {
            Length = Length ?? TimeSpan.Zero,
            HasMediaError = HasMediaError,
            IsMediaOpened = IsMediaOpened,
            MediaState = MediaState,
            PlayerTime = mediaElement.Position,
        });

        // This goes through OnClosing, which cancels the close and only hides the window.
        Close();
    }

    /// <summary>Execute an action on the Windows UI thread asynchronously.</summary>
    /// <param name="action">The action to invoke.</param>
    /// <returns>A <see cref="Task"/> instance.</returns>
    private Task InvokeAsync(Action action)
    {
        // On the UI thread the action runs synchronously, and the returned task has already
        // completed.
        if (Dispatcher.CheckAccess())
        {
            action();
            return Task.CompletedTask;
        }

        return Dispatcher.InvokeAsync(action, DispatcherPriority.Normal).Task;
    }

    /// <summary>
    /// Provides a task that represents the asynchronous execution of the delegate. 
    /// If the calling thread is the UI thread, the delegate is executed immediately.
    /// </summary>
    /// <typeparam name="T">The task delegate return type.</typeparam>
    /// <param name="func">The func delegate to invoke.</param>
    /// <returns>A <see cref="Task{T}"/> instance.</returns>
    private Task<T> InvokeAsync<T>(Func<T> func)
    {
        if (Dispatcher.CheckAccess())
        {
            return Task.FromResult(func());
        }

        return Dispatcher.InvokeAsync(func, DispatcherPriority.Normal).Task;
    }

    /// <summary>Executes the specified delegate on the Windows UI thread synchronously and returns the value that is returned by the method.</summary>
    /// <typeparam name="T">The return type of func.</typeparam>
    /// <param name="func">A delegate that contains the method to be invoked.</param>
    /// <returns>The value returned by the method.</returns>
    private T InvokeIfRequired<T>(Func<T> func)
    {
        if (Dispatcher.CheckAccess())
        {
            return func();
        }

        // Blocks the calling thread until the UI thread has run the delegate.
        return Dispatcher.Invoke(func, DispatcherPriority.Normal);
    }

    /// <summary>Handles the <see cref="Window.Closing"/> event.</summary>
    /// <param name="e">Contains the event data.</param>
    protected override void OnClosing(CancelEventArgs e)
    {
        // do not allow closing. just hide
        e.Cancel = true;
        SetWindowVisible(false);
    }

    #endregion

    #region ILorMediaPlayer Implementation

    /// <summary>Occurs with the media player sync timer ticks (100ms).</summary>
    public event EventHandler<MediaSyncEventArgs>? SyncMediaPlayer;

    /// <summary>Occurs when the media fails to load (eg. is corrupt). Can occur after media is opened.</summary>
    public event EventHandler<MediaFailedEventArgs>? MediaFailed;

    /// <summary>Occurs when the media opens. Does not occur if the media file fails to load.</summary>
    public event EventHandler<MediaOpenedEventArgs>? MediaOpened;

    /// <summary>Occurs when the media playback has stopped.</summary>
    public event EventHandler<MediaEndedEventArgs>? MediaEnded;

    /// <summary>Pause the media player (if playing).</summary>
    /// <returns>A <see cref="Task"/> instance.</returns>
    public Task PauseAsync() => InvokeAsync(() =>
    {
        try
        {
            mediaElement.Pause();
            // Only reached if Pause did not throw, so the state does not change after a failed
            // pause.
            MediaState = LorMediaState.Paused;
        }
        catch (Exception exc)
        {
            LogUtils.Instance.SendErrorToLOR(m_logger, exc, "PauseMedia - ");
        }
    });

    /// <summary>Open the media file.</summary>
    /// <param name="mediaFilename">The media filename to open.</param>
    public void OpenMediaFile(string mediaFilename)
    {
        // Ordinal, case-sensitive comparison. Opening the same path again keeps Length and the
        // opened and error flags; the element is stopped either way.
        MediaState = LorMediaState.Stopped;
        if (!string.Equals(mediaFilename, MediaFilepath))
        {
            MediaFilepath = mediaFilename;
            Length = null;
            IsMediaOpened = false;
            HasMediaError = false;
        }

        InvokeAsync(() =>
        {
            mediaElement.Stop();
            var uri = new Uri(mediaFilename);
            // For the same URI, Source is not reassigned, so no new MediaOpened follows.
            if (!uri.Equals(mediaElement.Source))
            {
                m_logger?.LogInformation("{Now:O}: Opening Media Filename='{Filename}'.", DateTime.Now, uri);
                mediaElement.Source = uri;
                Title = Path.GetFileName(mediaFilename);
            }
            else
            {
                m_logger?.LogInformation("{Now:O}: Opening but media filename is the same '{Filename}'.", DateTime.Now, mediaElement.Source);
            }
        });
    }

    /// <summary>
    /// Check that the media file is loaded after it should be loaded from a previous Open File call. 
    /// Reload the file if necessary.
    /// </summary>
    public void CheckMediaFile()
    {
        InvokeAsync(() =>
        {
            // Reloads only when a path was remembered but the element has no source.
            if (mediaElement.Source is null && !string.IsNullOrEmpty(MediaFilepath))
            {
                m_logger?.LogInformation("{Now:O}: Media File '{Filename}' is not loaded. Reloading", DateTime.Now, MediaFilepath);
                OpenMediaFile(MediaFilepath);
            }
        });
    }

    /// <summary>Plays the media file.</summary>
    /// <param name="args">The media play arguments.</param>
    /// <returns>The media play result.</returns>
    public Task<MediaPlayResult> PlayAsync(MediaPlayArgs args) => InvokeAsync(() => Play(args));

    /// <summary>Plays the media file.</summary>
    /// <param name="args">The media play arguments.</param>
    /// <returns>The media play result.</returns>
    public MediaPlayResult Play(MediaPlayArgs args)
    {
        // Reported through the result rather than thrown, so callers must check the message.
        if (mediaElement.Source is null)
        {
            return new MediaPlayResult("The media filename is not set.", null);
        }

        string? message = null;
        Exception? exception = null;

        // A failure to set the speed is recorded but does not stop playback from being attempted.
        // An error in the next block replaces this message.
        try
        {
            // Important set the speed has to be set before calling play
            var speedRatio = args.SpeedRatio ?? m_SpeedRatio;
            mediaElement.SpeedRatio = speedRatio;
            m_SpeedRatio = speedRatio;
        }
        catch (Exception exc)
        {
            LogUtils.Instance.SendErrorToLOR(m_logger, exc, "PlayMedia - ");
            exception = exc;
            message = "An error occurred while trying to play the media." + Environment.NewLine + Environment.NewLine + exc.Message;
        }

        // Each optional setting is applied only when given. Otherwise visibility and full screen
        // stay as they are.
        if (args.IsVisible.HasValue)
        {
            SetWindowVisible(args.IsVisible.Value);
        }

        if (args.IsFullScreen.HasValue)
        {
            SetFullScreen(args.IsFullScreen.Value);
        }

        try
        {
            var isMuted = args.IsMuted ?? m_IsMuted;
            // A missing start time plays from the beginning, not from the current position.
            var startTime = args.StartTime ?? TimeSpan.Zero;

            m_logger?.LogInformation(
                "{Now:O}: Start playing media file. Filename='{Filename}', Position='{StartTime}', IsMuted={isMuted}.",
                DateTime.Now, mediaElement.Source, startTime.ToString(), isMuted);

            // Undoes the Collapsed set by StopAsync.
            mediaElement.Visibility = Visibility.Visible;
            mediaElement.Position = startTime;
            mediaElement.IsMuted = isMuted;
            m_IsMuted = isMuted;

            // Important: this call must be after setting all other properties
            mediaElement.Play();

            // Set after Play, so the sync timer starts only once Play has not thrown.
            MediaState = LorMediaState.Playing;
        }
        catch (Exception exc)
        {
            m_logger?.LogWarning("{Now:O}: Error play media. Filename='{Filename}'. Error={Error}", DateTime.Now, mediaElement.Source, exc);
            exception = exc;
            message = "An error occurred while trying to play the media." + Environment.NewLine + Environment.NewLine + exc.Message;
        }

        return new MediaPlayResult(message, exception);
    }

    /// <summary>Stops the media player (if playing).</summary>
    /// <returns>A <see cref="Task"/> instance.</returns>
    public Task StopAsync() => InvokeAsync(() =>
    {
        try
        {
            // Collapsed even when no source is set.
            mediaElement.Visibility = Visibility.Collapsed;

            if (mediaElement.Source is not null)
            {
                m_logger?.LogInformation("{Now:O}: Stop media playback. Filename='{Filename}'.", DateTime.Now, mediaElement.Source);

                mediaElement.Stop();
                MediaState = LorMediaState.Stopped;
            }
        }
        catch (Exception exc)
        {
            LogUtils.Instance.SendErrorToLOR(m_logger, exc, "StopMedia - ");
        }
    });

    /// <summary>
    /// Resumes playing the media player (if paused). 
    /// For the lor media player, this is identical to playing the media file.
    /// </summary>
    /// <returns>A <see cref="Task"/> instance.</returns>
    public Task ResumeAsync() => InvokeAsync(() =>
    {
        try
        {
            if (mediaElement.Source is not null)
            {
                m_logger?.LogInformation("{Now:O}: Resume media playback. Filename='{Filename}'.", DateTime.Now, mediaElement.Source);

                // Continues from the current position with the speed and mute already applied.
                // Nothing from Play's arguments is reapplied.
                mediaElement.Play();
                MediaState = LorMediaState.Playing;
            }
        }
        catch (Exception exc)
        {
            LogUtils.Instance.SendErrorToLOR(m_logger, exc, "ResumeMedia - ");
        }
    });

    /// <summary>Gets the centiseconds (about 100th of a second) for a music file.</summary>
    /// <param name="mediaFilename">The media filename.</param>
    /// <returns>The number of centiseconds (about 100th of a second) for a music file.</returns>
    public int GetMusicFileCentisecondsViaPlay(string mediaFilename)
    {
        return InvokeIfRequired(() =>
        {
            // Cleared first so an error left over from an earlier file does not end the wait at
            // once.
            HasMediaError = false;

            var wasMuted = IsMuted;
            IsMuted = true;
            // Runs inside InvokeIfRequired on the UI thread, so OpenMediaFile's InvokeAsync sets
            // Source immediately rather than queueing it behind this loop.
            OpenMediaFile(mediaFilename);

            DateTime start = DateTime.Now;
            double totalTime = 0d;

            // Blocks the UI thread for at most 10 seconds. DoEvents pumps pending window messages
            // so MediaOpened or MediaFailed can still be handled and end the wait early.
            while (!IsMediaOpened && !HasMediaError && totalTime < 10)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(50);
                totalTime = (DateTime.Now - start).TotalSeconds;
            }

            // Truncated, not rounded: 205.379 s gives 20537. The result is -1 when the file did
            // not open within the wait, failed, or has no natural duration.
            int centiseconds = IsMediaOpened && mediaElement.NaturalDuration.HasTimeSpan
                ? (int)(mediaElement.NaturalDuration.TimeSpan.TotalSeconds * 100)
                : -1;

            // On the UI thread this completes synchronously, so playback is stopped before
            // returning.
            _ = StopAsync();
            IsMuted = wasMuted;

            return centiseconds;
        });
    }

    #endregion
}
