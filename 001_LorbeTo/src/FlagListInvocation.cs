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
/// The request of ApplicationExtensions.TryInvokeBoolPooledFlagsValueTask.
/// </summary>
internal sealed class FlagListInvocation : IBoolAsyncApiRequest<BindingTarget, FlagListInvocation>
{
    public FlagListInvocation(PooledReadOnlyList<ItemKey> keys)
    {
        Keys = keys;
    }

    public PooledReadOnlyList<ItemKey> Keys { get; }
}
