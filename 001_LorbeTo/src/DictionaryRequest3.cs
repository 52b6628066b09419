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
/// The request of ApplicationExtensions.TryMapAsync.
/// </summary>
internal sealed class DictionaryRequest3 : IApiRequestBase<ApiContext, DictionaryRequest3, ValueTask<bool>>
{
    public DictionaryRequest3(IReadOnlyDictionary<Address, Address> addresses, IReadOnlyDictionary<Address, Value3> values)
    {
        Addresses = addresses;
        Values = values;
    }

    public IReadOnlyDictionary<Address, Address> Addresses { get; }

    public IReadOnlyDictionary<Address, Value3> Values { get; }
}
