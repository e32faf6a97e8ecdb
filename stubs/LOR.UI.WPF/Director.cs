// Stand-in for the maker's SD card director model (LOR.UI.WPF), which cannot be had.
namespace LOR.UI.WPF;

/// <summary>A port of an SD card director.</summary>
public sealed class DirectorPort
{
    /// <summary>The port's number, from 1.</summary>
    public int Number { get; init; }
}
