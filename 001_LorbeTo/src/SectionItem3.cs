using VelvoTix.Common.Interfaces;

/// <summary>
/// An item of a network listed in sections (an asset, a project): keyed by its id within the
/// network, shown by its name, and of a kind of section.
/// </summary>
internal interface SectionItem3 : INetworkRequest, IWrapper<Network2>, IHasId<ItemKey>, IEquatable<SectionItem3>, IHasName
{
    SectionType GetCategory();
}
