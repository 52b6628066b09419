/*
 * Lazily creates two metadata context keys, one for an action invoker's source command and one for
 * a section API request. Each key is built on first read and cached in its private static field.
 */
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI;

public static class CompositeUIMetadata
{
    /// <summary>
    /// The `??=` builds the key only when the backing field is still null. After that the same
    /// instance is returned. A race between first readers can build it twice, but only one instance
    /// is stored.
    /// </summary>
    public static IMetadataContextKey<object?> ActionInvokerSourceCommand => _actionInvokerSourceCommand ??= GetBuilder(_actionInvokerSourceCommand, nameof(ActionInvokerSourceCommand)).Build();
    
    public static IMetadataContextKey<ISectionApiRequest?> SectionRequest => _sectionRequest ??= GetBuilder(_sectionRequest, nameof(SectionRequest)).Build();
    
    private static MetadataContextKey.Builder<T?> GetBuilder<T>(IMetadataContextKey<T?>? field, string name) => MetadataContextKey.Create<T>(typeof(CompositeUIMetadata), name);

    private static IMetadataContextKey<object?>? _actionInvokerSourceCommand;
    private static IMetadataContextKey<ISectionApiRequest?>? _sectionRequest;
}
