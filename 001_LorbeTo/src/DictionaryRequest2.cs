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
/// The request of ApplicationExtensions.TryInvokeDictionaryFlags.
/// </summary>
internal sealed class DictionaryRequest2 : IApiRequestBase<BalanceService, DictionaryRequest2, ValueTask<PooledReadOnlyDictionarySlim<string, string>>>
{
    public DictionaryRequest2(Address address, bool firstFlag, bool secondFlag, int count)
    {
        Address = address;
        FirstFlag = firstFlag;
        SecondFlag = secondFlag;
        Count = count;
    }

    public Address Address { get; }

    public bool FirstFlag { get; }

    public bool SecondFlag { get; }

    public int Count { get; }
}
