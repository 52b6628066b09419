using System.Windows.Input;
using VelvoTix.Collections;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Validation.Interfaces;

namespace VelvoTix.Extensions;

/// <summary>
/// The methods binding expressions call on their values: whether a command can run now and whether
/// it is running (a missing command can't run and isn't running), and whether a value has errors.
/// </summary>
public static class BindingMacrosMethodExtensions
{
    public static bool CanExecute(ICommand? command) => command != null && command.CanExecute(null);

    public static bool IsExecuting(ICompositeCommand? command) => command != null && command.IsExecuting();

    /// <summary>
    /// Whether the validator of target ($HasErrors(Member)) holds errors of the member; a target
    /// without one has none.
    /// </summary>
    public static bool HasErrors(object? target, string member) =>
        target.TryUnwrap<IHasService<IValidator>>()?.Service.HasErrors(new PooledReadOnlyList<string>([member])) == true;
}
