/*
 * Runs a command through its provider components and combines their nullable results into one
 * answer.
 */
using System.Diagnostics.CodeAnalysis;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Commands.Api;

public readonly struct ExecuteCommandRequest : IValueTaskAsyncApiRequestBase<ICompositeCommand, ExecuteCommandRequest, bool?>
{
    public ExecuteCommandRequest(object? parameter, bool isForceExecute)
    {
        Parameter = parameter;
        IsForceExecute = isForceExecute;
    }

    public object? Parameter { get; }

    public bool IsForceExecute { get; }

    public static async ValueTask<bool?> TryInvoke(ItemOrArray<IApiProviderComponent<ICompositeCommand>> components, ExecuteCommandRequest request, ICompositeCommand apiProvider,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // With no components there is no answer, so null is returned.
        if (components.Count == 0)
            return null;

        metadata = metadata.AsMetadataContext();
        var result = false;
        // Components are asked in order, and the first one that returns true ends the loop. For
        // example, null then false yields false, null then null yields null, and false then true
        // yields true without asking any later components.
        foreach (var component in components)
        {
            cancellationToken.ThrowIfCancellationRequested();
            var canExecute = await component.TryInvoke<ExecuteCommandRequest, ValueTask<bool?>>(request, apiProvider, metadata, cancellationToken).ConfigureAwait(false);
            if (canExecute == true)
            {
                // Checked again so that a cancellation raised during a successful execution is
                // still reported.
                cancellationToken.ThrowIfCancellationRequested();
                return true;
            }

            if (canExecute != null)
                result = true;
        }

        return result ? false : null;
    }

    /// <summary>
    /// Converts the untyped Parameter to the requested type. It returns false when the conversion
    /// fails.
    /// </summary>
    public bool TryGetValue<TValue>([MaybeNullWhen(false)] out TValue value) => Parameter.TryConvert(out value);
}
