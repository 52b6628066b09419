using VelvoTix.Bindings.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Bindings;

/// <summary>
/// Command parameters of generated bindings: DataContext passes the data context of the view that
/// raised the event.
/// </summary>
public static class BindingParameterValue
{
    public static readonly Func<IBinding, object, object, IReadOnlyMetadataContext?, object?> DataContext = static (_, target, _, _) => Bind.GetDataContext(target);
}
