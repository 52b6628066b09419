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
using LorbeTo.Localization;
using Singulink.Numerics;

/// <summary>
/// The request of ApplicationExtensions.InvokeGetNamed.
/// </summary>
internal sealed class NamedRequest : IAsyncApiRequest<BalanceService, NamedRequest, NameResult>, IApiRequestBase<BalanceService, NamedRequest, ValueTask<NamedResult>>
{
    public NamedRequest(ComponentTarget target, string key, bool flag, string name)
    {
        Target = target;
        Key = key;
        Flag = flag;
        Name = name;
    }

    public ComponentTarget Target { get; }

    public string Key { get; }

    public bool Flag { get; }

    public string Name { get; }

    /// <summary>
    /// The named request of ApplicationExtensions.InvokeNamedAsync: a name with its text, address and value.
    /// </summary>
    public NamedRequest(string name, ReadOnlyMemory<char> text, Address address, long value)
    {
        Name = name;
        Text = text;
        Address = address;
        Value = value;
    }

    public ReadOnlyMemory<char> Text { get; }

    public Address? Address { get; }

    public long Value { get; }
}
