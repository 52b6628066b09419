using System.Windows.Input;
using VelvoTix.Commands.Interfaces;

namespace VelvoTix.Extensions;

/// <summary>
/// The methods binding expressions call on their values: whether a command can run now and whether
/// it is running. A missing command can't run and isn't running.
/// </summary>
public static class BindingMacrosMethodExtensions
{
    public static bool CanExecute(ICommand? command) => command != null && command.CanExecute(null);

    public static bool IsExecuting(ICompositeCommand? command) => command != null && command.IsExecuting();
}
