using Resource = ApiHandle; // the app names ApiHandle Resource here
using System;
using System.Collections.Immutable;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;

/// <summary>
/// The request of ApplicationExtensions.TryInvokeBoolObservableWithDecorators.
/// </summary>
internal sealed class DecoratedBatchInvocation : IApiRequest<IDordelixApplication, DecoratedBatchInvocation, IObservable<bool>>
{
    public DecoratedBatchInvocation(ImmutableList<Address> addresses, IDecorable<ContextKey> decorable, BatchRequest request)
    {
        Addresses = addresses;
        Decorable = decorable;
        Request = request;
    }

    public ImmutableList<Address> Addresses { get; }

    public IDecorable<ContextKey> Decorable { get; }

    public BatchRequest Request { get; }
}
