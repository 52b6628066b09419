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
/// The request of ApplicationExtensions.GetComplexResult.
/// </summary>
internal sealed class ComplexRequest : IApiRequestBase<BalanceService, ComplexRequest, ValueTask<ItemResult>>
{
    public ComplexRequest(Address address, ItemSource itemSource, string id, OptionsSet options, string name, string value, ParameterItem[] parameters)
    {
        Address = address;
        ItemSource = itemSource;
        Id = id;
        Options = options;
        Name = name;
        Value = value;
        Parameters = parameters;
    }

    public Address Address { get; }

    public ItemSource ItemSource { get; }

    public string Id { get; }

    public OptionsSet Options { get; }

    public string Name { get; }

    public string Value { get; }

    public ParameterItem[] Parameters { get; }
}
