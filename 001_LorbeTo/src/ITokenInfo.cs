// The app's files also name ITokenInfo IAssetItem: one type under two names.
global using IAssetItem = ITokenInfo;
global using IHasItemId = ITokenInfo;

/// <summary>
/// A token listed in sections, of an item (a collection) of its project.
/// </summary>
internal interface ITokenInfo : SectionItem3
{
    /// <summary>The key of the item the token belongs to: its project's id within the network.</summary>
    ItemKey GetItemId();
}
