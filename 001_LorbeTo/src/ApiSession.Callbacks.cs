using System;
using System.Collections.Generic;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Work that waits for the end of a session: commit callbacks run once it has committed, rollback
/// callbacks once it failed to commit or was disposed without a commit.
/// </summary>
internal sealed partial class ApiSession
{
    private List<(bool OnCommit, Action Action)>? _callbacks;

    public void OnCommit<TOwner, TItem>(TOwner owner, TItem item, Action<TOwner, TItem, IReadOnlyMetadataContext?> action, IReadOnlyMetadataContext? metadata) =>
        (_callbacks ??= new()).Add((true, () => action(owner, item, metadata)));

    public void OnRollback<TOwner, TItem>(TOwner owner, TItem item, Action<TOwner, TItem, IReadOnlyMetadataContext?> action, IReadOnlyMetadataContext? metadata) =>
        (_callbacks ??= new()).Add((false, () => action(owner, item, metadata)));

    private void RunCallbacks(bool committed)
    {
        var callbacks = _callbacks;
        _callbacks = null;
        if (callbacks == null)
            return;
        foreach (var callback in callbacks)
        {
            if (callback.OnCommit == committed)
                callback.Action();
        }
    }
}
