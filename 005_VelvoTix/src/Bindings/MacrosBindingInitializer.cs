using VelvoTix.Bindings.Interfaces;
using VelvoTix.Bindings.Parsing.Interfaces;
using VelvoTix.Components.Interfaces;

namespace VelvoTix.Bindings;

/// <summary>
/// Holds the visitors that rewrite binding expressions before bindings are built, in the order
/// they were added. Nothing parses binding expressions yet, so they are only kept.
/// </summary>
public sealed class MacrosBindingInitializer : IComponent<IBindingManager>
{
    private readonly List<IExpressionVisitor> _visitors = new();

    public void AddVisitor(IExpressionVisitor visitor)
    {
        Should.NotBeNull(visitor, nameof(visitor));
        lock (_visitors)
        {
            _visitors.Add(visitor);
        }
    }
}
