using System.Diagnostics.CodeAnalysis;
using VelvoTix.Api.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Extensions;

namespace VelvoTix.Commands.Api;

/// <summary>
/// Asks the composite command's components whether it can execute with a parameter.
/// </summary>
public readonly struct CanExecuteCommandRequest : IBoolApiRequest<ICompositeCommand, CanExecuteCommandRequest>,
    IValidResponseAwareApiRequest<CanExecuteCommandRequest, bool?>
{
    public CanExecuteCommandRequest(object? parameter, bool isForceExecute)
    {
        Parameter = parameter;
        IsForceExecute = isForceExecute;
    }

    /// <summary>
    /// The first component that answers false decides; otherwise any true answer does.
    /// </summary>
    public static bool? ValidResponse => false;

    public object? Parameter { get; }

    public bool IsForceExecute { get; }

    /// <summary>
    /// Converts the parameter to the requested type; returns false when it does not fit.
    /// </summary>
    public bool TryGetValue<TValue>([MaybeNullWhen(false)] out TValue value) => Parameter.TryConvert(out value);
}
