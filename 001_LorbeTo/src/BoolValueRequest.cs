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
/// The request of ApplicationExtensions.InvokeBoolRequestAsync.
/// </summary>
internal sealed class BoolValueRequest : IApiRequestBase<BalanceService, BoolValueRequest, ValueTask<bool>>
{
    public BoolValueRequest(Address address, ReadOnlyMemory<char> text, ReadOnlyMemory<byte> data, OptionsSet options, string name)
    {
        Address = address;
        Text = text;
        Data = data;
        Options = options;
        Name = name;
    }

    public Address Address { get; }

    public ReadOnlyMemory<char> Text { get; }

    public ReadOnlyMemory<byte> Data { get; }

    public OptionsSet Options { get; }

    public string Name { get; }
}
