using VelvoTix.Common.Interfaces;

/// <summary>
/// An item picked from a list by its id and shown by its name, such as a locale.
/// </summary>
internal interface IdentifiedItem : IDecorable<IdentifiedItem>, IHasId<string>, IHasName
{
}
