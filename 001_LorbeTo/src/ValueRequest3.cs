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
/// The request of ApplicationExtensions.InvokeStringValueAsync, TryInvokeStringValue.
/// </summary>
internal sealed class ValueRequest3 : IApiRequestBase<CommandHost, ValueRequest3, ValueTask<Resource>>
{
    public ValueRequest3(Disposable<Resource> resource, OperationKind kind, string value)
    {
        Resource = resource;
        Kind = kind;
        Value = value;
    }

    public Disposable<Resource> Resource { get; }

    public OperationKind Kind { get; }

    public string Value { get; }
}
