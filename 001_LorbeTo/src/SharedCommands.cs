using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Extensions;
using LorbeTo.Localization;

/// <summary>
/// Commands that many sections bind to and that need no state of their own.
/// </summary>
internal static class SharedCommands
{
    private static ICompositeCommand? _errorTooltip;

    /// <summary>
    /// Opens the tooltip telling that balances could not be loaded.
    /// </summary>
    public static ICompositeCommand ErrorTooltip => _errorTooltip ??= EmptySection.Instance2.Command<Unit>(_ => new CompositeCommandRequest(I18n.BalanceLoadingError, null)).ToCommand();
}
