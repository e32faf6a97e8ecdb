// Stand-in for the maker's licence service (ZenriVel.DotNetShared.Activation), which cannot be
// had: the activation it gives always refuses.
namespace ZenriVel.DotNetShared.Activation;

/// <summary>What the program's licence allows.</summary>
public interface ILORActivation
{
    bool SupportsVideo { get; }
    bool SupportsFullScreenVideo { get; }
}

/// <summary>The activation when no licence can be checked: it allows nothing.</summary>
public sealed class UnlicensedActivation : ILORActivation
{
    public bool SupportsVideo => false;
    public bool SupportsFullScreenVideo => false;
}
