/*
 * A request struct for resolving an ICompositeCommand from the application, with an optional owner
 * object. The interfaces it implements mark the result as validatable, cleanable and disposable,
 * and allow invoke-all and reverse invocation.
 */
using VelvoTix.App.Interfaces;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Commands.Api;

public readonly struct CommandRequest : 
    IApiRequest<IDordelixApplication, CommandRequest, ICompositeCommand>,
    IValidatableResponseApiRequest<CommandRequest, ICompositeCommand>,
    ICleanableResponseApiRequest<CommandRequest, ICompositeCommand>,
    IDisposableResponseApiRequest<IDordelixApplication, CommandRequest, ICompositeCommand>,
    IAsyncCleanableResponseApiRequest<CommandRequest, ICompositeCommand>,
    ISupportInvokeAllApiRequest<CommandRequest>,
    ISupportReverseInvokeApiRequest<CommandRequest>
{
    public CommandRequest(object? owner = null)
    {
        Owner = owner;
    }

    public readonly object? Owner;
}
