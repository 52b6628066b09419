using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Bindings;

public static class BindingMetadata
{
    private static IMetadataContextKey<object?>? _eventSource;
    private static IMetadataContextKey<object?>? _eventArgs;

    /// <summary>
    /// The view that raised the event a binding handles.
    /// </summary>
    public static IMetadataContextKey<object?> EventSource => _eventSource ??= MetadataContextKey.Create<object?>(typeof(BindingMetadata), nameof(EventSource)).Build();

    /// <summary>
    /// The arguments of the event a binding handles ($args).
    /// </summary>
    public static IMetadataContextKey<object?> EventArgs => _eventArgs ??= MetadataContextKey.Create<object?>(typeof(BindingMetadata), nameof(EventArgs)).Build();
}
