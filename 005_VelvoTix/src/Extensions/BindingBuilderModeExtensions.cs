using VelvoTix.Bindings;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Extensions;

/// <summary>
/// The configuration steps of generated bindings that name their option: Mode(BindingMode) sets the
/// direction as OneWay, TwoWay or OneWayToSource do; WithParameter sets a binding parameter, such
/// as BindingParameterValue.EnableTracker, in the binding's context.
/// </summary>
public static class BindingBuilderModeExtensions
{
    public static IBindingBuilderContext Mode(this IBindingBuilderContext context, BindingMode mode) => mode switch
    {
        BindingMode.TwoWay => context.TwoWay(),
        BindingMode.OneWayToSource => context.OneWayToSource(),
        _ => context.OneWay()
    };

    public static IBindingBuilderContext WithParameter<T>(this IBindingBuilderContext context, IMetadataContextKey<T> parameter, T value)
    {
        context.SetRaw(parameter, value);
        return context;
    }
}
