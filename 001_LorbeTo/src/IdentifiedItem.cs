// The app's files also name IdentifiedItem ApplicationDecoratedItem: one type under two names.
global using ApplicationDecoratedItem = IdentifiedItem;

using VelvoTix.Common.Interfaces;

/// <summary>
/// An item picked from a list by its id and shown by its name, such as a locale. The item is the
/// end of its decorator chain: its Model is itself.
/// </summary>
internal interface IdentifiedItem : IDecorable<IdentifiedItem>, IHasId<string>, IHasName
{
    IDecorable<IdentifiedItem> IDecorable<IdentifiedItem>.Model => this;

    /// <summary>A time span written the way this locale writes it.</summary>
    string Format(TimeSpan interval, EstimatedTimeFormat format);
}
