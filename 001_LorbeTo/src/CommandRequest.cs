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
/// The request of ApplicationExtensions.TryExecuteCommand, TryExecuteCommandWithOptions.
/// </summary>
internal sealed class CommandRequest : IApiRequestBase<IDordelixApplication, CommandRequest, ValueTask<Optional<Unit>>>
{
    public CommandRequest(CommandTarget target, IconSource icon, IconLoadOptions iconOptions, CommandOptions options, bool flag)
    {
        Target = target;
        Icon = icon;
        IconOptions = iconOptions;
        Options = options;
        Flag = flag;
    }

    public CommandRequest(CommandTarget target, IconSource icon, IconLoadOptions iconOptions, CommandOptions options, bool flag, bool extraFlag)
    {
        Target = target;
        Icon = icon;
        IconOptions = iconOptions;
        Options = options;
        Flag = flag;
        ExtraFlag = extraFlag;
    }

    public CommandTarget Target { get; }

    public IconSource Icon { get; }

    public IconLoadOptions IconOptions { get; }

    public CommandOptions Options { get; }

    public bool Flag { get; }

    public bool ExtraFlag { get; }
}
