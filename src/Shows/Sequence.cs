namespace ZenriVel.Shows
{
    /// <summary>
    /// A playlist entry: the sequence file it plays.
    /// </summary>
    public class Sequence
    {
        public string? FilePath { get; set; }
    }
}
