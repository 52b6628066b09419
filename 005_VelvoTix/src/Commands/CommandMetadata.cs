using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Commands;

public static class CommandMetadata
{
    private static IMetadataContextKey<bool>? _suppressDelay;
    private static IMetadataContextKey<Func<IReadOnlyMetadataContext, (int Priority, object Message)?>>? _busyMessageHandler;

    /// <summary>
    /// Set on an execution's metadata to run it without the delay of a DelayCommandDecorator.
    /// </summary>
    public static IMetadataContextKey<bool> SuppressDelay => _suppressDelay ??= GetBuilder(_suppressDelay, nameof(SuppressDelay)).Build();

    /// <summary>
    /// Gives the busy message shown while the command runs.
    /// </summary>
    public static IMetadataContextKey<Func<IReadOnlyMetadataContext, (int Priority, object Message)?>> BusyMessageHandler =>
        _busyMessageHandler ??= GetBuilder(_busyMessageHandler, nameof(BusyMessageHandler)).Build();

    private static MetadataContextKey.Builder<T> GetBuilder<T>(IMetadataContextKey<T>? _, string name) => MetadataContextKey.Create<T>(typeof(CommandMetadata), name);
}
