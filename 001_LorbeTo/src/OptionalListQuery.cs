using Resource = ApiHandle; // the app names ApiHandle Resource here
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Numerics;
using LorbeTo.Localization;
using Singulink.Numerics;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Serialization.Interfaces;

/// <summary>
/// The request of ApplicationExtensions.TryGetOptionalListAsync.
/// </summary>
internal sealed class OptionalListQuery : IApiRequestBase<IDordelixApplication, OptionalListQuery, ValueTask<Optional<PooledReadOnlyList<Address>>>>
{
    public OptionalListQuery(System.Object source, ComponentTarget component, PooledReadOnlyList<Address> addresses)
    {
        Source = source;
        Component = component;
        Addresses = addresses;
    }

    public System.Object Source { get; }

    public ComponentTarget Component { get; }

    public PooledReadOnlyList<Address> Addresses { get; }
}
