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
/// The request of ApplicationExtensions.InvokeReadOnlyListItems, TryInvokeReadOnlyListItems.
/// </summary>
internal sealed class ReadOnlyListRequest2 : IApiRequestBase<BalanceService, ReadOnlyListRequest2, ValueTask<PairResult<IQuoteKey, PairValue>>>
{
    public ReadOnlyListRequest2(IReadOnlyList<Address> addresses, ItemKey2 key)
    {
        Addresses = addresses;
        Key = key;
    }

    public IReadOnlyList<Address> Addresses { get; }

    public ItemKey2 Key { get; }
}
