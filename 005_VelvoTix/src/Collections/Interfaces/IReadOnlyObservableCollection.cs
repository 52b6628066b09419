using VelvoTix.Api.Interfaces;
using VelvoTix.Components.Interfaces;

namespace VelvoTix.Collections.Interfaces;

/// <summary>
/// A collection whose changes reach the components that listen to it.
/// </summary>
public interface IReadOnlyObservableCollection : IApiProvider<IReadOnlyObservableCollection>, IComponentOwner<IReadOnlyObservableCollection>, System.Collections.IEnumerable, IDisposable
{
    Type ItemType { get; }

    bool IsReadOnly { get; }

    int Count { get; }
}
