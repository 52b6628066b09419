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
/// The request of ApplicationExtensions.InvokeFlaggedListValueTask, TryInvokeFlaggedListValueTask.
/// </summary>
internal sealed class FlaggedListInvocation : IAsyncApiRequest<BindingTarget, FlaggedListInvocation, PooledReadOnlyList<ItemKey>>
{
    public FlaggedListInvocation(EnumFlags<FilterFlag> flags, Address address)
    {
        Flags = flags;
        Address = address;
    }

    public EnumFlags<FilterFlag> Flags { get; }

    public Address Address { get; }
}
