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
/// The request of ApplicationExtensions.SubmitDetailedAsync.
/// </summary>
internal sealed class DetailedSubmitRequest : IAsyncApiRequest<VelvoTix.App.Interfaces.IDordelixApplication, DetailedSubmitRequest, VelvoTix.Common.Optional<Name2>>
{
    public DetailedSubmitRequest(ApiEndpoint endpoint, Address address, string name, string description, ulong? supply, uint? cap, uint? tokenMarkupPercentage, decimal? collectionMarkupPercentage, ushort? royaltyPercentage, ExecutionOptions options)
    {
        Endpoint = endpoint;
        Address = address;
        Name = name;
        Description = description;
        Supply = supply;
        Cap = cap;
        TokenMarkupPercentage = tokenMarkupPercentage;
        CollectionMarkupPercentage = collectionMarkupPercentage;
        RoyaltyPercentage = royaltyPercentage;
        Options = options;
    }

    public ApiEndpoint Endpoint { get; }

    public Address Address { get; }

    public string Name { get; }

    public string Description { get; }

    public ulong? Supply { get; }

    public uint? Cap { get; }

    public uint? TokenMarkupPercentage { get; }

    public decimal? CollectionMarkupPercentage { get; }

    public ushort? RoyaltyPercentage { get; }

    public ExecutionOptions Options { get; }
}
