/*
 * An invisible section whose only job is to hold dispose tokens. Registering, unregistering and
 * listing tokens are all delegated to a DisposeTokenHandler owned by the section. Disposing the
 * section disposes that handler.
 */
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Sections
{
    public sealed class DisposableScopeSection : IHasDisposeCallback, IInvisibleSection
    {
        /// <summary>
        /// Shared instance that starts out disposed: the private constructor runs the normal setup
        /// and then calls Dispose.
        /// </summary>
        internal static readonly DisposableScopeSection Disposed = new(true);

        private DisposeTokenHandler _disposeTokenHandler;

        public DisposableScopeSection()
        {
            _disposeTokenHandler = new DisposeTokenHandler(this);
        }

        private DisposableScopeSection(bool _) : this()
        {
            Dispose();
        }

        public bool IsDisposed => _disposeTokenHandler.IsDisposed;

        public PooledReadOnlyList<ActionToken> GetDisposeTokens() => _disposeTokenHandler.GetTokens();

        public void RegisterDisposeToken(ActionToken token) => _disposeTokenHandler.Register(token);

        public bool UnregisterDisposeToken(ActionToken token) => _disposeTokenHandler.Unregister(token);

        public void Dispose() => _disposeTokenHandler.Dispose();
    }
}
