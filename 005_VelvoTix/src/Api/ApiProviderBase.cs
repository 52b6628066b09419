using VelvoTix.Api.Interfaces;
using VelvoTix.Components;
using VelvoTix.Components.Interfaces;

namespace VelvoTix.Api;

/// <summary>
/// An owner of components that answers requests through them; the collection is created on first
/// use.
/// </summary>
public abstract class ApiProviderBase<T> : IApiProvider<T>, IComponentAwareOwner where T : class, IApiProvider<T>
{
    private ComponentCollection? _components;

    public IComponentCollection Components
    {
        get
        {
            if (_components == null)
                Interlocked.CompareExchange(ref _components, new ComponentCollection(this), null);
            return _components;
        }
    }

    public bool HasComponents => _components != null && _components.Count != 0;
}
