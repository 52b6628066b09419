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
/// The request of ApplicationExtensions.InvokeMetadataCzAsync, InvokeStringCzAsync.
/// </summary>
internal sealed class KeyRequest : IApiRequestBase<BalanceService, KeyRequest, ValueTask<KeyResult>>
{
    public KeyRequest(ContextKey key)
    {
        Key = key;
    }

    public KeyRequest(ComponentTarget target, string name)
    {
        Target = target;
        Name = name;
    }

    public ContextKey Key { get; }

    public ComponentTarget Target { get; }

    public string Name { get; }
}
