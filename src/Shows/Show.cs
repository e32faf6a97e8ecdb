using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ZenriVel.DotNetShared.Shows;
using ZenriVel.Editor;
using ZenriVel.Shows;

namespace ZenriVel.Tray.Shows
{
    /// <summary>
    /// A show as a show file holds it: when it plays, how it starts and its playlists.
    /// </summary>
    public class Show
    {
        public string? Name { get; set; }

        public List<ShowScheduleEntry> ScheduleEntries { get; set; } = new();

        public ShowStartupType StartupType { get; set; }

        /// <summary>The trigger a show waits for when it does not start at once.</summary>
        public Trigger? Trigger { get; set; }

        public List<Sequence> BackgroundPlaylist { get; set; } = new();

        public List<Sequence> StartupPlaylist { get; set; } = new();

        public List<Sequence> AnimationPlaylist { get; set; } = new();

        public List<Sequence> MusicalPlaylist { get; set; } = new();

        public List<Sequence> ShutdownPlaylist { get; set; } = new();

        // The editors of the playlists, one for each section view of the show editor.
        [XmlIgnore] public EditPlaylistViewModel BackgroundEditor => new(BackgroundPlaylist);

        [XmlIgnore] public EditPlaylistViewModel StartupEditor => new(StartupPlaylist);

        [XmlIgnore] public EditPlaylistViewModel AnimationEditor => new(AnimationPlaylist);

        [XmlIgnore] public EditPlaylistViewModel MusicalEditor => new(MusicalPlaylist);

        [XmlIgnore] public EditPlaylistViewModel ShutdownEditor => new(ShutdownPlaylist);
    }

    /// <summary>
    /// When a show plays: the dates (either may be open), the times of day and the days of the week.
    /// </summary>
    public class ShowScheduleEntry
    {
        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public TimeSpan StartTime { get; set; }

        public TimeSpan EndTime { get; set; }

        public List<DayOfWeek> DaysOfWeek { get; set; } = new();
    }

    /// <summary>
    /// An input of a LOR unit that starts a show; a trigger without a name is described by where it is.
    /// </summary>
    public class Trigger
    {
        public string? Name { get; set; }

        /// <summary>The id of the LOR network the unit is on.</summary>
        public int Network { get; set; }

        public int UnitId { get; set; }

        public int InputNumber { get; set; }
    }
}
