// Stand-in for MahApps.Metro.IconPacks (not served here): the glyph renderer is not rebuilt, so
// each icon shows its kind's name. Only the kinds the program uses are listed.
using System;
using System.Windows.Controls;

namespace MahApps.Metro.IconPacks;

/// <summary>An icon of one pack, shown as the name of its kind.</summary>
public abstract class PackIconBase<TKind> : TextBlock where TKind : struct, Enum
{
    private TKind m_kind;

    /// <summary>The icon's kind.</summary>
    public TKind Kind
    {
        get => m_kind;
        set
        {
            m_kind = value;
            Text = value.ToString();
        }
    }
}

public enum PackIconFontAwesomeKind { QuestionSolid, CheckCircleSolid, TimesCircleSolid, StopSolid, PlaySolid, PauseSolid, LockSolid }

public enum PackIconMaterialKind { VolumeOff, AlertTriangleOutline }

public enum PackIconVaadinIconsKind { VolumeUp, Volume, VolumeDown }

public enum PackIconUniconsKind { WifiRouter, SignOutAlt, LoadbarRefresh, Wifi }

public class PackIconFontAwesome : PackIconBase<PackIconFontAwesomeKind> { }

public class PackIconMaterial : PackIconBase<PackIconMaterialKind> { }

public class PackIconVaadinIcons : PackIconBase<PackIconVaadinIconsKind> { }

public class PackIconUnicons : PackIconBase<PackIconUniconsKind> { }
