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
/// The request of ApplicationExtensions.TryInvokeFlaggedText.
/// </summary>
internal sealed class TextFlagsRequest : IApiRequestBase<ApiContext, TextFlagsRequest, ValueTask<PooledReadOnlyList<Address>>>
{
    public TextFlagsRequest(string text, ComponentTarget target, EnumFlags<Flag> flags, Mode mode, EnumFlags<Scope2> scopes)
        : this(text.AsMemory(), target, flags, mode, scopes)
    {
    }

    public TextFlagsRequest(ReadOnlyMemory<char> text, ComponentTarget target, EnumFlags<Flag> flags, Mode mode, EnumFlags<Scope2> scopes)
    {
        Text = text;
        Target = target;
        Flags = flags;
        Mode = mode;
        Scopes = scopes;
    }

    public ReadOnlyMemory<char> Text { get; }

    public ComponentTarget Target { get; }

    public EnumFlags<Flag> Flags { get; }

    public Mode Mode { get; }

    public EnumFlags<Scope2> Scopes { get; }
}
