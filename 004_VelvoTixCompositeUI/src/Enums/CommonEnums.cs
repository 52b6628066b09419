/*
 * Defines enumeration-style classes built on EnumBase: section visibility with conversions to and
 * from bool, tab section types keyed by string, and toolbar placements.
 */
using VelvoTix.Enums;

namespace VelvoTix.CompositeUI.Enums;

public class SectionVisibility : EnumBase<SectionVisibility, int>
{
    public static readonly SectionVisibility Visible = new(1, nameof(Visible)) {IsVisible = true};
    public static readonly SectionVisibility Invisible = new(2, nameof(Invisible));
    public static readonly SectionVisibility Hidden = new(3, nameof(Hidden)) {IsHidden = true};

    public SectionVisibility(int value, string? name = null, bool register = true) : base(value, name, register)
    {
    }

    public bool IsHidden { get; init; }

    public bool IsVisible { get; init; }

    /// <summary>
    /// The result is true only for a non-null value with IsVisible set; among the predefined values
    /// that is Visible, so Invisible and Hidden both give false.
    /// </summary>
    public static implicit operator bool(SectionVisibility value)
    {
        return value != null! && value.IsVisible;
    }

    /// <summary>
    /// False maps to Hidden, not Invisible, so converting Invisible to bool and back yields Hidden.
    /// </summary>
    public static implicit operator SectionVisibility(bool value)
    {
        return value ? Visible : Hidden;
    }
}

public class TabSectionType : EnumBase<TabSectionType, string>
{
    public static readonly TabSectionType Main = new(nameof(Main));

    public TabSectionType(string value, string? name = null, bool register = true) : base(value, name, register)
    {
    }
}

public class ToolbarType : EnumBase<ToolbarType, int>
{
    public static readonly ToolbarType Top = new(1, nameof(Top));
    public static readonly ToolbarType Left = new(2, nameof(Left));
    public static readonly ToolbarType Right = new(3, nameof(Right));
    public static readonly ToolbarType Bottom = new(4, nameof(Bottom));

    public ToolbarType(int value, string? name = null) : base(value, name)
    {
    }
}
