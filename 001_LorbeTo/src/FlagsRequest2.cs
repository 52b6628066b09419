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
/// The request of ApplicationExtensions.TryInvokeFlaggedItems.
/// </summary>
internal sealed class FlagsRequest2 : IApiRequestBase<ApiContext, FlagsRequest2, ValueTask<PooledReadOnlyList<Address>>>
{
    public FlagsRequest2(IRequestContext requestContext, ComponentTarget target, EnumFlags<Flag> flags, Mode mode, EnumFlags<Scope2> scopes)
    {
        RequestContext = requestContext;
        Target = target;
        Flags = flags;
        Mode = mode;
        Scopes = scopes;
    }

    public IRequestContext RequestContext { get; }

    public ComponentTarget Target { get; }

    public EnumFlags<Flag> Flags { get; }

    public Mode Mode { get; }

    public EnumFlags<Scope2> Scopes { get; }
}
