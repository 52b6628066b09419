using VelvoTix.Collections;

namespace VelvoTix.Common.Interfaces;

public interface IHasDisposeCallback : ISupportDisposeCallback, IHasDisposedState, IDisposable
{
    PooledReadOnlyList<ActionToken> GetDisposeTokens();

    bool UnregisterDisposeToken(ActionToken token);
}
