// Does the show player's part for MediaPlayerWindow, as the show player (which cannot be had here)
// would: reads a media file's length, opens it, plays, pauses, resumes and stops it, and reports
// the player's events.
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using RestoreWindowPlace;
using ZenriVel.DotNetShared;
using ZenriVel.DotNetShared.Activation;
using ZenriVel.Tray.ShowControl;

internal static class Program
{
    [STAThread]
    private static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: MediaPlayerExample <media file>");
            return 2;
        }

        var app = new Application { ShutdownMode = ShutdownMode.OnExplicitShutdown };
        app.Startup += async (_, _) =>
        {
            await PlayAsync(Path.GetFullPath(args[0]));
            app.Shutdown();
        };
        return app.Run();
    }

    private static async Task PlayAsync(string mediaFile)
    {
        // The activation refuses video, so the window stays hidden and never goes full screen.
        var window = new MediaPlayerWindow(new UnlicensedActivation(),
            new WindowPlace(Path.Combine(Path.GetTempPath(), "MediaPlayerExample.places")));
        ILorMediaPlayer player = window;
        player.MediaOpened += (_, e) => Console.WriteLine($"MediaOpened: {e.MediaFilepath}, length {e.Length}");
        player.MediaEnded += (_, e) => Console.WriteLine($"MediaEnded: {e.MediaFilepath}");
        player.MediaFailed += (_, e) => Console.WriteLine($"MediaFailed: {e.MediaFilepath}: {e.Exception?.Message}");

        Console.WriteLine($"Length: {player.GetMusicFileCentisecondsViaPlay(mediaFile)} centiseconds");

        player.OpenMediaFile(mediaFile);
        MediaPlayResult result = await player.PlayAsync(new MediaPlayArgs { IsVisible = true, IsFullScreen = true });
        Console.WriteLine($"Play: {result.Message ?? "playing"}; window visible: {window.IsWindowVisible}");
        await Task.Delay(TimeSpan.FromSeconds(3));

        await player.PauseAsync();
        Console.WriteLine($"Paused at {window.PlayerTime}");
        await Task.Delay(TimeSpan.FromSeconds(1));

        await player.ResumeAsync();
        Console.WriteLine("Resumed");
        await Task.Delay(TimeSpan.FromSeconds(3));

        await player.StopAsync();
        Console.WriteLine($"Stopped: {window.MediaState}");
    }
}
