using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// A section that carries its own layout values (size and settings) for the view that hosts it.
/// </summary>
internal interface IComponentHost : ISection, IWrapper<object>, IDisposable
{
}
