using VelvoTix.Common.Interfaces;

/// <summary>
/// An entry of a wallet's list (a product of a claim, an item with its price and value), known
/// by its id and shown with its name and icon. The entry is the end of its decorator chain.
/// </summary>
internal interface ApiResponse2 : IDecorable<ApiResponse2>, IWrapper<object>, IHasId<string>, IIconModel, IHasName
{
    IDecorable<ApiResponse2> IDecorable<ApiResponse2>.Model => this;

    object IWrapper<object>.Target => this;

    /// <summary>What the entry shows: the item it lists (a claim's product asset).</summary>
    object GetContent();
}
