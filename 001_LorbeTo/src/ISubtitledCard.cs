using LorbeTo.Localization;

/// <summary>
/// A card with a second line of text under its name.
/// </summary>
internal interface ISubtitledCard
{
    LocalizedString Subtitle { get; }
}
