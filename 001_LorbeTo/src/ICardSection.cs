using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// A section item drawn inside a card list.
/// </summary>
internal interface ICardSection : ISection, IWrapper<object>, IDisposable
{
}
