using LorbeTo.Localization;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// Base of the app's requests. Most requests only carry what their handlers read; a screen request
/// (UnstakeRequest) is also its screen's view model: it has a title, metadata, change notification,
/// and runs the tokens registered with it when it is disposed (a token registered after that runs
/// at once).
/// </summary>
internal abstract class ApiRequestBase : BindableModelBase, IViewModelCore, IHasDisposeCallback, IMetadataOwner<IMetadataContext>
{
    private List<ActionToken>? _disposeTokens = new();
    private IMetadataContext? _metadata;

    protected ApiRequestBase()
    {
    }

    protected ApiRequestBase(LocalizedString title)
    {
        Title = title;
    }

    public LocalizedString Title { get; }

    public IMetadataContext Metadata => _metadata ??= new MetadataContext();

    public bool IsDisposed => _disposeTokens == null;

    public void Dispose()
    {
        List<ActionToken>? tokens;
        lock (this)
        {
            tokens = _disposeTokens;
            if (tokens == null)
                return;
            _disposeTokens = null;
        }

        foreach (var token in tokens)
            token.Dispose();
        ClearPropertyChangedSubscribers();
    }

    public void RegisterDisposeToken(ActionToken token)
    {
        if (token.IsEmpty)
            return;
        lock (this)
        {
            if (_disposeTokens != null)
            {
                _disposeTokens.Add(token);
                return;
            }
        }

        token.Dispose();
    }

    public bool UnregisterDisposeToken(ActionToken token)
    {
        lock (this)
            return _disposeTokens != null && _disposeTokens.Remove(token);
    }

    public PooledReadOnlyList<ActionToken> GetDisposeTokens()
    {
        lock (this)
            return _disposeTokens == null || _disposeTokens.Count == 0 ? default : new PooledReadOnlyList<ActionToken>(_disposeTokens.ToArray());
    }
}
