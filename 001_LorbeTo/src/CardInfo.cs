using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// A section shown as a card (the view's CardSection member).
/// </summary>
internal interface CardInfo : ISection, IWrapper<object>, IDisposable
{
    CardKind2 CardType { get; }
}
