/*
 * Decorates command creation. After the inner components build a command, it records the request's
 * owner under ActionInvokerSourceCommand and attaches a new AppActionInvokerCommandDecorator. This
 * gives each created command its own action id and retry behaviour, and a null result is returned
 * untouched.
 */
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Commands.Api;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.Commands
{
    public sealed class AppActionInvokerCommandProvider
        : IApiHandlerDecorator<IDordelixApplication, CommandRequest, ICompositeCommand?>
    {
        public ApiProviderDecoratedComponents<IDordelixApplication, CommandRequest, ICompositeCommand?> Components { get; set; }

        public IDordelixApplication? Owner { get; set; }

        public int Priority { get; } = 100;

        public ICompositeCommand? TryInvoke(CommandRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            var command = Components.TryInvoke(request, owner, metadata, cancellationToken);
            if (command != null)
            {
                // The stored owner later becomes the source reported for errors raised by this
                // command.
                if (request.Owner != null)
                    command.Metadata.Set(CompositeUIMetadata.ActionInvokerSourceCommand, request.Owner);
                command.AddComponent(new AppActionInvokerCommandDecorator());
            }

            return command;
        }
    }
}
