using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// A section laid out as a card with its own margins.
/// </summary>
internal interface BaseSection : ISection, IWrapper<object>, IDisposable
{
}
