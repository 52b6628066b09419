using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// A plain item section of a composite section list.
/// </summary>
internal interface ISectionItem : ISection, IWrapper<object>, IDisposable
{
}
