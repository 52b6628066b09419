using System;
using System.Runtime.CompilerServices;
using System.Threading;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The steps of ApplicationExtensions.InvokeIntAsync: the count request of the address is run on
/// the context, which must have a component for it, and an unanswered count gives 0.
/// </summary>
internal struct IntStateMachine : IAsyncStateMachine
{
    public int State;

    public AsyncValueTaskMethodBuilder<int> Builder;

    public ApiContext Target;

    public Address Host;

    public int Count;

    public IReadOnlyMetadataContext Context;

    public CancellationToken Token;

    private ConfiguredValueTaskAwaitable<int?>.ConfiguredValueTaskAwaiter _awaiter;

    public void MoveNext()
    {
        int result;
        try
        {
            if (State != 0)
            {
                _awaiter = Target.Invoke<ApiContext, CounterRequest, System.Threading.Tasks.ValueTask<int?>>(new CounterRequest(Host, Count), Context, Token)
                    .ConfigureAwait(false).GetAwaiter();
                if (!_awaiter.IsCompleted)
                {
                    State = 0;
                    Builder.AwaitUnsafeOnCompleted(ref _awaiter, ref this);
                    return;
                }
            }

            State = -1;
            result = _awaiter.GetResult().GetValueOrDefault();
        }
        catch (Exception e)
        {
            State = -2;
            Builder.SetException(e);
            return;
        }

        State = -2;
        Builder.SetResult(result);
    }

    public void SetStateMachine(IAsyncStateMachine stateMachine) => Builder.SetStateMachine(stateMachine);
}
