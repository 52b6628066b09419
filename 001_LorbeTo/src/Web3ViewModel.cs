/*
 * Connects an Android view that hosts a web3 page to the app's binding and request model. Most
 * properties read or write the view through BindableMemberUtils. The view reports loading, page
 * starts, icons and script requests back through the IWeb3ViewCallback methods. A request is
 * raised through Request only when its payload, an address and a URL are all present. Responses go
 * back to the view by id, after which ResponseSent fires.
 */
using System;
using System.ComponentModel;
using System.Numerics;
using System.Threading;
using System.Threading.Tasks;
using Android.Views;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Threading.Enums;
using LorbeTo.Native;
using LorbeTo.Native.Interfaces;

internal sealed class Web3ViewModel : Java.Lang.Object, IWeb3ViewHost, IWeb3Sender, INotifyPropertyChanged, IDisplayable, IWeb3ViewCallback
{
    private readonly View _view;
    private Address? _address;
    /// <summary>
    /// Replaced on every page start, so its token covers only the page currently loaded.
    /// </summary>
    private CancellationTokenSource? _cancellationTokenSource;
    /// <summary>
    /// Copy of the view's URL, refreshed in OnStateChanged and returned by Url when the caller
    /// cannot run inline on the main thread.
    /// </summary>
    private string? _url;
    private Icon2? _icon;
    private Func<string, bool>? _customUrlHandler;
    private bool _isLoading;

    public Web3ViewModel(View view)
    {
        _view = view;
        BindableMemberUtils.SetWeb3Callback(_view, this);
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    public event Action<IWeb3Sender, IWeb3Request>? Request;

    public event Action<IWeb3Sender, string>? ResponseSent;

    public WebSourceType SourceType => WebSourceType.Browser;

    public Icon2? Icon
    {
        get => _icon;
        private set
        {
            if (_icon == value)
                return;
            _icon = value;
            OnPropertyChanged(nameof(Icon));
        }
    }

    /// <summary>
    /// Falls back to the default IconSource until an icon is reported.
    /// </summary>
    IconSource IIconModel.Icon => _icon ?? default;

    public bool IsVerified => ShellRefreshHelper.IsTrustedUrl(Url);

    /// <summary>
    /// Returns the default, never-cancelled token until the first page start creates a source.
    /// </summary>
    public CancellationToken CancellationToken => _cancellationTokenSource?.Token ?? default;

    public bool IsDebug
    {
        get => BindableMemberUtils.GetWeb3Debug(_view);
        set
        {
            if (IsDebug == value)
                return;
            BindableMemberUtils.SetWeb3Debug(_view, value);
            OnPropertyChanged(nameof(IsDebug));
        }
    }

    public Func<string, bool>? CustomUrlHandler
    {
        get => _customUrlHandler;
        set
        {
            if (Equals(_customUrlHandler, value))
                return;
            _customUrlHandler = value;
            OnPropertyChanged(nameof(CustomUrlHandler));
        }
    }

    public Address? Address
    {
        get => _address;
        set
        {
            if (Equals(_address, value))
                return;
            _address = value;
            OnPropertyChanged(nameof(Address));
            // The chain id comes from the address's network when it exposes one; otherwise
            // int.MinValue is sent. The id must fit in an int, because the explicit conversion
            // throws otherwise.
            var chainId = ((value as INetworkRequest)?.Network as INetworkInfo)?.GetChainId() ?? (BigInteger)int.MinValue;
            BindableMemberUtils.SetWeb3Address(_view, (int)chainId, value?.Value);
        }
    }

    public bool IsLoading
    {
        get => _isLoading;
        private set
        {
            if (_isLoading == value)
                return;
            _isLoading = value;
            OnPropertyChanged(nameof(IsLoading));
        }
    }

    public string? Title => BindableMemberUtils.GetWeb3Title(_view);

    public string? RpcUrl
    {
        get => BindableMemberUtils.GetWeb3RpcUrl(_view);
        set
        {
            if (string.Equals(RpcUrl, value, StringComparison.Ordinal))
                return;
            BindableMemberUtils.SetWeb3RpcUrl(_view, value);
            OnPropertyChanged(nameof(RpcUrl));
        }
    }

    public string? Url
    {
        get
        {
            // The view is read directly only when main-thread work can run inline; otherwise the
            // cached copy is returned.
            if (IDordelixService<IDordelixApplication>.Instance.CanExecuteInline(ThreadExecutionMode.Main, null))
                return BindableMemberUtils.GetWeb3Url(_view);
            return _url;
        }
        set
        {
            // This compares against the cached copy, not the view, and does not update _url
            // itself; the cache catches up on the next state change.
            if (string.Equals(_url, value, StringComparison.Ordinal))
                return;
            BindableMemberUtils.SetWeb3Url(_view, value);
            // IsVerified is derived from Url, so both are announced.
            OnPropertyChanged(nameof(IsVerified));
            OnPropertyChanged(nameof(Url));
        }
    }

    public bool CanGoBack => BindableMemberUtils.Web3CanGoBack(_view);

    public bool CanGoForward => BindableMemberUtils.Web3CanGoForward(_view);

    public void OnIconChanged(string? iconUrl)
    {
        Icon = (Icon2)iconUrl;
    }

    public void OnLoading(bool isLoading)
    {
        IsLoading = isLoading;
        OnStateChanged();
    }

    public void OnPageStarted()
    {
        // Swaps in a new source atomically and cancels the previous one, so work tied to the old
        // page observes cancellation.
        Interlocked.Exchange(ref _cancellationTokenSource, new CancellationTokenSource())?.Cancel();
        OnStateChanged();
    }

    public void OnRequest(string? request)
    {
        var handler = Request;
        if (handler == null)
            return;

        var address = _address;
        var url = Url;
        // The title falls back to the URL and then to an empty string.
        var title = BindableMemberUtils.GetWeb3Title(_view) ?? url ?? "";
        // A null payload, a missing address or a missing URL drops the request without notice.
        if (request != null && address != null && url != null)
            handler.Invoke(this, new ProviderRequest5(this, address, request, title, url));
    }

    public bool ShouldOverrideUrlLoading(string? url)
    {
        // A null URL or a missing handler returns false, which leaves navigation to the view.
        if (url != null)
            return CustomUrlHandler?.Invoke(url) ?? false;
        return false;
    }

    public Task SendResponseAsync(IWeb3Request request, long id, string? method, string? result, CancellationToken cancellationToken)
    {
        BindableMemberUtils.SendWeb3Response(_view, id, method, result);
        ResponseSent?.Invoke(this, id.ToString());
        return Task.CompletedTask;
    }

    public Task CancelResponseAsync(IWeb3Request request, long id, string? method, Exception? exception, CancellationToken cancellationToken)
    {
        // Only the id reaches the view; the method and exception are not forwarded, yet
        // ResponseSent fires just as for a normal response.
        BindableMemberUtils.CancelWeb3Response(_view, id);
        ResponseSent?.Invoke(this, id.ToString());
        return Task.CompletedTask;
    }

    public void GoBack()
    {
        BindableMemberUtils.Web3GoBack(_view);
    }

    public void GoForward()
    {
        BindableMemberUtils.Web3GoForward(_view);
    }

    public void Reload()
    {
        BindableMemberUtils.Web3Reload(_view);
    }

    public void StopLoading()
    {
        BindableMemberUtils.Web3StopLoading(_view);
    }

    public void ClearCache()
    {
        BindableMemberUtils.ClearCache(_view);
    }

    private void OnStateChanged()
    {
        // An empty property name tells listeners that any property may have changed.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(""));
        // If this runs where main-thread work can execute inline, this re-reads the view;
        // otherwise it reassigns the existing cached value.
        _url = Url;
    }

    private void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
