/*
 * Turns show playback state into localized display text for WPF bindings, alongside the
 * code-behind of a user control that only loads its XAML. One converter maps a single ShowSection
 * or PlaySource value to a label from the UI resource strings. The other takes seven values from a
 * multi-binding and picks one status string by a fixed priority, varying most messages by whether
 * the show stops after the current song. Both converters are one-way and throw
 * NotSupportedException if a binding tries to convert back.
 */
using ZenriVel.DotNetShared.Shows;
using ZenriVel.PlayerLib;
using ZenriVel.Tray.ShowControl;
using ZenriVel.UI;
using ZenriVel.UI.Properties;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;


namespace ZenriVel.Tray.ShowControl
{
    /// <summary>
    /// Interaction logic for ShowPlayerView.xaml
    /// </summary>
    public partial class ShowPlayerView : UserControl
    {
        public ShowPlayerView()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// Accepts either a ShowSection or a PlaySource, so one converter serves bindings of both enum
    /// types; matching members of the two enums share a resource string, and PlaySource adds the
    /// LooseOverride and MusicalDelay cases.
    /// </summary>
    public sealed class ShowSectionToDescriptionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is ShowSection showSection)
            {
                // Each enum is checked by type pattern first, so a PlaySource value never reaches
                // the ShowSection switch.
                switch (showSection)
                {
                    case ShowSection.Background:
                        return Resources.ShowSection_Background;
                    case ShowSection.Startup:
                        return Resources.ShowSection_Startup;
                    case ShowSection.Animation:
                        return Resources.ShowSection_Animation;
                    case ShowSection.Musical:
                        return Resources.ShowSection_Musical;
                    case ShowSection.MusicalCleanup:
                        return Resources.ShowSection_MusicalCleanup;
                    case ShowSection.InteractiveMusical:
                        return Resources.ShowSection_Interactive;
                    case ShowSection.Shutdown:
                        return Resources.ShowSection_Shutdown;
                }
            }
            else if (value is PlaySource ps)
            {
                switch (ps)
                {
                    case PlaySource.LooseOverride:
                        return Resources.ShowSection_OverrideSequence;
                    case PlaySource.BackgroundOnly:
                        return Resources.ShowSection_Background;
                    case PlaySource.Startup:
                        return Resources.ShowSection_Startup;
                    case PlaySource.Animation:
                        return Resources.ShowSection_Animation;
                    case PlaySource.Musical:
                        return Resources.ShowSection_Musical;
                    case PlaySource.MusicalCleanup:
                        return Resources.ShowSection_MusicalCleanup;
                    case PlaySource.MusicalDelay:
                        return Resources.ShowSection_MusicalDelay;
                    case PlaySource.InteractiveMusical:
                        return Resources.ShowSection_Interactive;
                    case PlaySource.Shutdown:
                        return Resources.ShowSection_Shutdown;
                }
            }
            // Reached for null, any other type, or an enum value without a case, so the bound text
            // shows blank instead of failing.
            return String.Empty;

        }

        /// <summary>
        /// Labels are display-only; a two-way binding would hit this exception.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Expects multi-binding values in this order: stop option, waiting to start, playing, paused,
    /// interrupted, stopped, shutting down computer.
    /// </summary>
    internal class ShowStatusToDescriptionConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Defaults used when the bindings are not yet all resolved; with every flag false the
            // result falls through to the initializing text.
            var stopOption = StopOption.StopImmediately;
            bool isWaitingToStart = false;
            bool isPlaying = false;
            bool isPaused = false;
            bool isInterrupted = false;
            bool isStopped = false;
            bool isShuttingDownComputer = false;

            // UnsetValue appears while a source binding has not produced a value, so any
            // unresolved input keeps all seven defaults rather than casting a partial set.
            if (values.Length >= 7 && values.All(x => x != DependencyProperty.UnsetValue))
            {
                // A null stop option counts as StopImmediately; the boolean entries have no such
                // fallback and must be real booleans for the unboxing casts to succeed.
                stopOption = (StopOption?)values[0] ?? StopOption.StopImmediately;
                isWaitingToStart = (bool)values[1];
                isPlaying = (bool)values[2];
                isPaused = (bool)values[3];
                isInterrupted = (bool)values[4];
                isStopped = (bool)values[5];
                isShuttingDownComputer = (bool)values[6];
            }

            // Checks run from shutdown through stopped, interrupted, paused, playing and waiting,
            // so the first true flag wins; for example {StopAfterSong, false, true, true, false,
            // false, false} returns the paused-after-song text even though playing is also true.
            if (isShuttingDownComputer)
            {
                return stopOption == StopOption.StopAfterSong
                    ? Resources.ShowStatus_ShuttindDownAfterSong
                    : Resources.ShowStatus_ShuttingDown;
            }

            if (isStopped)
            {
                return stopOption == StopOption.StopAfterSong
                    ? Resources.ShowStatus_StopAfterSong
                    : Resources.ShowStatus_Stopped;
            }

            if (isInterrupted)
            {
                return stopOption == StopOption.StopAfterSong
                    ? Resources.ShowStatus_InterruptAfterSong
                    : Resources.OverridenByOnDemandShow;
            }

            if (isPaused)
            {
                return stopOption == StopOption.StopAfterSong
                    ? Resources.ShowStatus_PausedAfterSong
                    : Resources.ShowStatus_Paused;
            }

            // Playing is the only state whose text does not depend on the stop option.
            if (isPlaying)
            {
                return Resources.ShowStatus_Playing;
            }

            if (isWaitingToStart)
            {
                return stopOption == StopOption.StopAfterSong
                    ? Resources.ShowStatus_WaitingToStartOnDemandShowAfterSong
                    : Resources.WaitingToStartOnDemandShow;
            }

            // Returned when no flag is set, including when fewer than seven values arrive.
            return Resources.ShowStatus_Initializing;
        }

        /// <summary>
        /// One-way only, like the section converter.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
