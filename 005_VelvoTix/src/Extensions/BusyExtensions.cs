using VelvoTix.App.Interfaces;
using VelvoTix.Busy.Api;
using VelvoTix.Busy.Enums;
using VelvoTix.Busy.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Commands;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Extensions;

public static class BusyExtensions
{
    /// <summary>
    /// Begins a busy token with the message, after the delay in milliseconds when it is not zero;
    /// null when no component gives one.
    /// </summary>
    public static IBusyToken? TryBeginBusy(this IBusyManager busyManager, object? message, int delay = 0, IReadOnlyMetadataContext? metadata = null,
        CancellationToken cancellationToken = default)
    {
        Should.NotBeNull(busyManager, nameof(busyManager));
        if (delay == 0)
            return busyManager.TryInvoke<IBusyManager, BusyRequest, IBusyToken?>(new BusyRequest(message), metadata, cancellationToken);
        return busyManager.TryInvoke<IBusyManager, DelayBusyRequest, IBusyToken?>(new DelayBusyRequest(message, delay), metadata, cancellationToken);
    }

    /// <summary>
    /// The tokens of every component; the caller disposes the list.
    /// </summary>
    public static PooledReadOnlyList<IBusyToken> GetBusyTokens(this IBusyManager busyManager, IReadOnlyMetadataContext? metadata = null) =>
        busyManager.TryInvoke<IBusyManager, GetBusyTokensRequest, PooledReadOnlyList<IBusyToken>>(GetBusyTokensRequest.Instance, metadata);

    /// <summary>
    /// Shows the busy manager busy while the section's command runs: the application's handler for
    /// the kind of command, or else a BusyCommandHandler whose message is the command's busy message
    /// or the section. The handler is kept in the command's metadata under the key, so adding twice
    /// adds once and the removal finds it.
    /// </summary>
    public static void AddCommandBusySectionHandler(this IBusyManager busyManager, ICompositeCommand? command, CommandBusyHandlerType type, object section,
        IMetadataContextKey<IComponent<ICompositeCommand>>? key, IReadOnlyMetadataContext? metadata = null)
    {
        Should.NotBeNull(busyManager, nameof(busyManager));
        if (command == null)
            return;
        key ??= GetDefaultKey(type);
        if (command.Metadata.Contains(key))
            return;
        var handler = IDordelixService<IDordelixApplication>.Optional.TryInvoke<IDordelixApplication, GetCommandBusySectionHandlerRequest, IComponent<ICompositeCommand>?>(
                          new GetCommandBusySectionHandlerRequest(busyManager, command, type, section), metadata) ??
                      BusyCommandHandler.Get(busyManager, section, static (cmd, s, m) =>
                          cmd.Metadata.Get(CommandMetadata.BusyMessageHandler)?.Invoke(m.AsMetadataContext()) is { } message ? (0, 0, message.Message) : (0, 0, s));
        command.Metadata.Set(key, handler);
        command.AddComponent(handler, metadata);
    }

    public static void RemoveCommandBusySectionHandler(this IBusyManager busyManager, ICompositeCommand? command, CommandBusyHandlerType type,
        IMetadataContextKey<IComponent<ICompositeCommand>>? key = null)
    {
        if (command == null || !command.Metadata.Remove(key ?? GetDefaultKey(type), out var handler) || handler == null)
            return;
        command.RemoveComponent(handler);
    }

    private static IMetadataContextKey<IComponent<ICompositeCommand>> GetDefaultKey(CommandBusyHandlerType type) =>
        MetadataContextKey.FromKey<IComponent<ICompositeCommand>>("busy:" + type);
}
