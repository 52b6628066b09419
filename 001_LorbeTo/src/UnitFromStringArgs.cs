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
using VelvoTix.Commands.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// The request of ApplicationExtensions.TryRunUnitFromItems, TryRunUnitFromString, TryRunUnitFromStringWithObject.
/// </summary>
internal sealed class UnitFromStringArgs : IVoidApiRequest<IDordelixApplication, UnitFromStringArgs>
{
    public UnitFromStringArgs(string keyName)
    {
        KeyName = keyName;
    }

    public UnitFromStringArgs(string keyName, string key, object value)
    {
        KeyName = keyName;
        Key = key;
        Value = value;
    }

    public UnitFromStringArgs(ItemOrIReadOnlyCollection<ItemCollectionElement> requestActivityResultMessages)
    {
        RequestActivityResultMessages = requestActivityResultMessages;
    }

    public UnitFromStringArgs(ItemOrIReadOnlyCollection<string> keyNames)
    {
        KeyNames = keyNames;
    }

    public string? KeyName { get; }

    public string? Key { get; }

    public object? Value { get; }

    public ItemOrIReadOnlyCollection<ItemCollectionElement>? RequestActivityResultMessages { get; }

    public ItemOrIReadOnlyCollection<string>? KeyNames { get; }
}
