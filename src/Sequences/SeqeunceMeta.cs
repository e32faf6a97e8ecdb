using System.Collections.Generic;

namespace ZenriVel.Tray.Sequences;

/// <summary>
///     What the program shows of a sequence, as an entry file of the sequences folder holds it
/// </summary>
public class SeqeunceMeta
{
    public string? Name { get; set; }

    /// <summary>
    ///     The sequence's thumbnail image, if it has one
    /// </summary>
    public byte[]? Thumbnail { get; set; }

    public bool IsAnimation { get; set; }

    /// <summary>
    ///     The sequences: one for each readable file of the "Sequences" data folder
    /// </summary>
    public static List<SeqeunceMeta> All => DataFolder.ReadAll<SeqeunceMeta>("Sequences");
}
