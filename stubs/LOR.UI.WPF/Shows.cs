// Stand-in for the maker's show definitions (ZenriVel.DotNetShared.Shows), which cannot be had.
namespace ZenriVel.DotNetShared.Shows;

/// <summary>How a show starts.</summary>
public enum ShowStartupType { Immediate, WaitForTrigger, WaitForTriggerWithBackground }

/// <summary>The part of a show that is playing.</summary>
public enum ShowSection { Background, Startup, Animation, Musical, MusicalCleanup, InteractiveMusical, Shutdown }

/// <summary>When a show stops.</summary>
public enum StopOption { StopImmediately, StopAfterSong }
