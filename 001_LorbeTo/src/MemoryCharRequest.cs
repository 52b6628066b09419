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
/// The request of ApplicationExtensions.TryGetOptionalBoolMemory.
/// </summary>
internal sealed class MemoryCharRequest : IApiRequestBase<IDordelixApplication, MemoryCharRequest, ValueTask<Optional<bool>>>
{
    public MemoryCharRequest(ComponentTarget kind, ReadOnlyMemory<char> loadingText, ReadOnlyMemory<char>? errorText, Address item)
    {
        Kind = kind;
        LoadingText = loadingText;
        ErrorText = errorText;
        Item = item;
    }

    public ComponentTarget Kind { get; }

    public ReadOnlyMemory<char> LoadingText { get; }

    public ReadOnlyMemory<char>? ErrorText { get; }

    public Address Item { get; }
}
