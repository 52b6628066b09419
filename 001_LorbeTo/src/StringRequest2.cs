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
/// The request of ApplicationExtensions.TryInvokeStringLocalized.
/// </summary>
internal sealed class StringRequest2 : IApiRequestBase<IDordelixApplication, StringRequest2, ValueTask<Optional<string>>>
{
    public StringRequest2(LocalizedString prefix, string? title, LocalizedString suffix)
    {
        Prefix = prefix;
        Title = title;
        Suffix = suffix;
    }

    public LocalizedString Prefix { get; }

    public string? Title { get; }

    public LocalizedString Suffix { get; }
}
