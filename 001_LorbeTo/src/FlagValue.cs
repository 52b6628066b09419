using LorbeTo.Localization;

/// <summary>
/// A flag value a collection request offers to pick from.
/// </summary>
internal sealed class FlagValue : IHasLocalizedName
{
    /// <summary>
    /// The name the flag is shown with.
    /// </summary>
    public LocalizedString Name { get; init; }

    /// <summary>
    /// The icon the flag is shown with.
    /// </summary>
    public IconSource Icon { get; init; }

    /// <summary>
    /// The line shown under the name, if any.
    /// </summary>
    public string? Subtitle { get; init; }
}
