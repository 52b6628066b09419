using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;

namespace VelvoTix.Collections.Interfaces;

/// <summary>
/// A collection whose changes reach the components that listen to it.
/// </summary>
public interface IReadOnlyObservableCollection : IApiProvider<IReadOnlyObservableCollection>, IComponentOwner<IReadOnlyObservableCollection>, ISynchronizable, IHasDisposedState,
    System.Collections.IEnumerable, IDisposable
{
    Type ItemType { get; }

    bool IsReadOnly { get; }

    int Count { get; }

    /// <summary>
    /// The collection this one shows; itself unless it is a view of another.
    /// </summary>
    IReadOnlyObservableCollection Source => this;
}
