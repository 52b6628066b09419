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
/// The request of ApplicationExtensions.TryInvokeTokenText.
/// </summary>
internal sealed class TokenTextRequest : IApiRequestBase<ApiContext, TokenTextRequest, ValueTask<string>>
{
    public TokenTextRequest(Record record, Resource resource, BindingTarget bindingTarget)
    {
        Record = record;
        Resource = resource;
        BindingTarget = bindingTarget;
    }

    public Record Record { get; }

    public Resource Resource { get; }

    public BindingTarget BindingTarget { get; }
}
