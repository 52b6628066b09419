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
/// The request of ApplicationExtensions.TryRunCompositeCommand.
/// </summary>
internal sealed class CompositeCommandArgs : IAsyncApiRequest<IDordelixApplication, CompositeCommandArgs, Optional<Coin>>
{
    public CompositeCommandArgs(IReadOnlyCollection<Coin> coins, ICompositeCommand command, LocalizedString title, LocalizedString message)
    {
        Coins = coins;
        Command = command;
        Title = title;
        Message = message;
    }

    public IReadOnlyCollection<Coin> Coins { get; }

    public ICompositeCommand Command { get; }

    public LocalizedString Title { get; }

    public LocalizedString Message { get; }
}
