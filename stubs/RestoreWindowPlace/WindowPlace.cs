// Stand-in for RestoreWindowPlace's WindowPlace (not served here): stores and restores a window's
// bounds per key in one file, a "key=left,top,width,height" line each.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;

namespace RestoreWindowPlace;

/// <summary>Keeps the bounds of windows in one file, each under its own key.</summary>
public class WindowPlace
{
    private readonly string m_file;

    /// <summary>Creates a store that keeps its bounds in <paramref name="file"/>.</summary>
    public WindowPlace(string file) => m_file = file;

    /// <summary>Moves and sizes the window to the bounds stored under the key, if any.</summary>
    public void Restore(Window window, string key)
    {
        if (Load().TryGetValue(key, out var bounds))
        {
            window.Left = bounds.Left;
            window.Top = bounds.Top;
            window.Width = bounds.Width;
            window.Height = bounds.Height;
        }
    }

    /// <summary>Stores the window's bounds under the key, keeping the other keys.</summary>
    public void Store(Window window, string key)
    {
        var places = Load();
        places[key] = new Rect(window.Left, window.Top, window.ActualWidth, window.ActualHeight);
        File.WriteAllLines(m_file, places.Select(p => p.Key + "=" + p.Value.ToString(CultureInfo.InvariantCulture)));
    }

    private Dictionary<string, Rect> Load() =>
        File.Exists(m_file)
            ? File.ReadLines(m_file).Select(line => line.Split('=', 2)).Where(parts => parts.Length == 2)
                .ToDictionary(parts => parts[0], parts => Rect.Parse(parts[1]))
            : new Dictionary<string, Rect>();
}
