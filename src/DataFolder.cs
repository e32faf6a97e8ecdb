using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace ZenriVel.Tray;

/// <summary>
///     The per-user folder the program reads its data files from, each an XML document
/// </summary>
public static class DataFolder
{
    /// <summary>
    ///     The folder: ZenriVel.Tray under the user's application data
    /// </summary>
    public static string Root { get; } =
        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ZenriVel.Tray");

    /// <summary>
    ///     Reads every .xml file of a sub-folder; a file that cannot be read is skipped
    /// </summary>
    public static List<T> ReadAll<T>(string folder) where T : class
    {
        string path = Path.Combine(Root, folder);

        return Directory.Exists(path)
            ? Directory.EnumerateFiles(path, "*.xml").Select(Read<T>).OfType<T>().ToList()
            : new List<T>();
    }

    /// <summary>
    ///     Reads one file, a path under the folder; null when it is missing or cannot be read
    /// </summary>
    public static T? Read<T>(string file) where T : class
    {
        try
        {
            using FileStream stream = File.OpenRead(Path.Combine(Root, file));
            return (T?)new XmlSerializer(typeof(T)).Deserialize(stream);
        }
        catch(Exception e) when(e is IOException or UnauthorizedAccessException or InvalidOperationException)
        {
            return null;
        }
    }
}
