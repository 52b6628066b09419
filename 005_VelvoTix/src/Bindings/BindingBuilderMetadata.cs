using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Bindings;

/// <summary>
/// The options of a binding's builder context that its builder steps read.
/// </summary>
public static class BindingBuilderMetadata
{
    private static IMetadataContextKey<int>? _targetDelay;
    private static IMetadataContextKey<int>? _sourceDelay;

    /// <summary>
    /// Milliseconds that a source change waits before the target is updated; a newer change starts
    /// the wait again.
    /// </summary>
    public static IMetadataContextKey<int> TargetDelay => _targetDelay ??= MetadataContextKey.Create<int>(typeof(BindingBuilderMetadata), nameof(TargetDelay)).Build();

    /// <summary>
    /// Milliseconds that a target change waits before the source is updated; a newer change starts
    /// the wait again.
    /// </summary>
    public static IMetadataContextKey<int> SourceDelay => _sourceDelay ??= MetadataContextKey.Create<int>(typeof(BindingBuilderMetadata), nameof(SourceDelay)).Build();
}
