using VelvoTix.Common.Interfaces;

/// <summary>
/// The options decorate nothing: they are their own model and stand for themselves.
/// </summary>
internal sealed partial class CollectionResponseOptions : IDecorable<CollectionResponseOptions>
{
    object IWrapper<object>.Target => this;
}
