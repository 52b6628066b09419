/*
 * An invisible workflow section whose complete command computes the request's result. The
 * constructor builds the command around CompleteAsync, and an optional callback may adjust the
 * command using the same state. Running the command stores the delegate's Optional result in
 * Result.
 */
using JetBrains.Annotations;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Metadata.Interfaces;
using System.Diagnostics.CodeAnalysis;
using VelvoTix.Common;
using VelvoTix.Commands;

namespace VelvoTix.CompositeUI.Sections;

public sealed class WorkflowSectionResult<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.PublicEvents | DynamicallyAccessedMemberTypes.Interfaces)] TRequest, TResult, TState> : IWorkflowSection, IHasResult<Optional<TResult>>, IInvisibleSection where TRequest : class, IWorkflowSectionApiRequest<TRequest, TResult>
{
    readonly TRequest _request;
    readonly TState _state;
    /// <summary>
    /// The request and state are passed to the delegate explicitly, so a static delegate can be
    /// used without a closure.
    /// </summary>
    readonly Func<TRequest, TState, IReadOnlyMetadataContext?, CancellationToken, ValueTask<Optional<TResult>>> _getResult;

    public WorkflowSectionResult(TRequest request, TState state, [RequireStaticDelegate] Func<TRequest, TState, IReadOnlyMetadataContext?, CancellationToken, ValueTask<Optional<TResult>>> getResult,
        [RequireStaticDelegate] Func<CompositeCommandConfiguration<object>, TState, CompositeCommandConfiguration<object>>? commandConfiguration)
    {
        _request = request;
        _state = state;
        _getResult = getResult;
        // The configuration starts from CompleteAsync with this section as owner; if a callback is
        // given, it receives the configuration and the state, and the configuration it returns
        // replaces the original before ToCommand builds the command.
        var commandConfig = CompositeCommand.Create(this, CompleteAsync);
        if (commandConfiguration != null)
            commandConfig = commandConfiguration(commandConfig, state);
        CompleteCommand = commandConfig.ToCommand();
    }

    public Optional<TResult> Result { get; set; }

    public ICompositeCommand CompleteCommand { get; }

    public void Dispose() => CompleteCommand.Dispose();

    /// <summary>
    /// Each completion overwrites Result, even with an empty Optional; the method returns HasValue,
    /// so an empty result returns false.
    /// </summary>
    async Task<bool> CompleteAsync(IReadOnlyMetadataContext? m, CancellationToken c)
    {
        Result = await _getResult(_request, _state, m, c).ConfigureAwait(false);
        return Result.HasValue;
    }
}
