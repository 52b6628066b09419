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
using Singulink.Numerics;

/// <summary>
/// The request of ApplicationExtensions.ReadSnapshotAsync.
/// </summary>
internal sealed class SnapshotRequest2 : IAsyncApiRequest<BalanceService, SnapshotRequest2, SnapshotResult>
{
    public SnapshotRequest2(Address address, string value)
    {
        Address = address;
        Value = value;
    }

    public Address Address { get; }

    public string Value { get; }
}
