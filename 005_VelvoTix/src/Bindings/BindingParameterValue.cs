using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Bindings;

/// <summary>
/// A command parameter of generated bindings read from the view that raised the event:
/// DataContext passes the view's data context. EnableTracker is the binding parameter that turns the
/// tracking of the source path's members on or off.
/// </summary>
public sealed class BindingParameterValue
{
    public static readonly BindingParameterValue DataContext = new(static target => Bind.GetDataContext(target));

    public static readonly IMetadataContextKey<bool> EnableTracker = MetadataContextKey.FromKey<bool>("Binding.EnableTracker");

    private readonly Func<object, object?> _getValue;

    private BindingParameterValue(Func<object, object?> getValue)
    {
        _getValue = getValue;
    }

    public object? GetValue(object target) => _getValue(target);
}
