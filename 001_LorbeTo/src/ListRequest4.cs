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
/// The request of ApplicationExtensions.TryGetListAsync.
/// </summary>
internal sealed class ListRequest4 : IApiRequestBase<IDordelixApplication, ListRequest4, ValueTask<Optional<PooledReadOnlyList<Entry>>>>
{
    public ListRequest4(BatchRequest batch, Address address, ItemOrIReadOnlyCollection<Entry> entries)
    {
        Batch = batch;
        Address = address;
        Entries = entries;
    }

    public BatchRequest Batch { get; }

    public Address Address { get; }

    public ItemOrIReadOnlyCollection<Entry> Entries { get; }
}
