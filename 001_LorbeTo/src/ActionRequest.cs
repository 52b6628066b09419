/*
 * Immutable request value that comes in two forms: an addresses, asset and action-type form whose
 * constructor rejects null arguments, and a key, value and completion-callback form.
 */
using System;
using System.Collections.Immutable;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

internal readonly struct ActionRequest : IApiRequestBase, IApiAddress, IApiRequestBase<BalanceService, ActionRequest, System.Threading.Tasks.ValueTask<VelvoTix.Common.ActionToken>>
{
    public ActionRequest(ImmutableList<Address> addresses, IDecorable<ApiAsset> asset, ActionType actionType)
    {
        // Key, Value and OnCompleted are never set here, so they stay null for requests built this
        // way.
        Should.NotBeNull(addresses, nameof(addresses));
        Should.NotBeNull(asset, nameof(asset));
        Should.NotBeNull(actionType, nameof(actionType));
        ActionType = actionType;
        Addresses = addresses;
        Asset = asset;
    }

    public IDecorable<ApiAsset> Asset { get; }

    public ImmutableList<Address> Addresses { get; }

    public ActionType ActionType { get; }

    /// <summary>
    /// The request of ApplicationExtensions.GetActionToken: a key and value, and what is called
    /// with them once the action completes.
    /// </summary>
    public ActionRequest(string key, string value, Action<string, string> onCompleted)
    {
        Key = key;
        Value = value;
        OnCompleted = onCompleted;
        // The null-forgiving assignments leave these non-nullable properties null in this form, so
        // callers must know which constructor built the request before reading them.
        Addresses = null!;
        Asset = null!;
        ActionType = null!;
    }

    public string? Key { get; }

    public string? Value { get; }

    public Action<string, string>? OnCompleted { get; }
}
