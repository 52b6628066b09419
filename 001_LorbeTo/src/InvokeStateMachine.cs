using System;
using System.Runtime.CompilerServices;
using System.Threading;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The steps of ApplicationExtensions.TryInvokeBoolAsync: the bool request of the address and
/// count is run on the context; no component or no answer gives false.
/// </summary>
internal struct InvokeStateMachine : IAsyncStateMachine
{
    public int State;

    public AsyncValueTaskMethodBuilder<bool> Builder;

    public ApiContext Handler;

    public Address Context;

    public int Count;

    public IReadOnlyMetadataContext Context2;

    public CancellationToken Token;

    private ConfiguredValueTaskAwaitable<bool?>.ConfiguredValueTaskAwaiter _awaiter;

    public void MoveNext()
    {
        bool result;
        try
        {
            if (State != 0)
            {
                _awaiter = Handler.TryInvoke<ApiContext, BoolIntRequest, System.Threading.Tasks.ValueTask<bool?>>(new BoolIntRequest(Context, Count), Context2, Token)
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
