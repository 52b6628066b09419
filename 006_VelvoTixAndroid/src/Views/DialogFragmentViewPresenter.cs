using VelvoTix.Android.Native.Interfaces.Views;
using VelvoTix.Android.Native.Views;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation.Enums;
using VelvoTix.Navigation.Interfaces;
using VelvoTix.Views;
using VelvoTix.Views.Api;
using VelvoTix.Views.Enums;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Android.Views;

/// <summary>
/// Presents dialog fragments (the bottom sheets): shown over the activity of the latest page, closed
/// by dismissing them.
/// </summary>
public sealed class DialogFragmentViewPresenter : IViewPresenter,
    IApiHandlerComponent<IViewManager, OnLifecycleChangedRequest<IViewManager, ViewLifecycleState, RawViewInfo>, Unit>,
    IApiHandlerComponent<IView, ShowRequest, ValueTask<bool?>>, IApiHandlerComponent<IView, CloseRequest, ValueTask<bool?>>
{
    public Unit TryInvoke(OnLifecycleChangedRequest<IViewManager, ViewLifecycleState, RawViewInfo> request, IViewManager owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        if (request.LifecycleState == ViewLifecycleState.Initializing && request.Target.TryGet<IView>(out var view) && view.Target is IDialogFragmentView && !view.HasPresenter())
            view.AddComponent(this);
        return default;
    }

    public async ValueTask<bool?> TryInvoke(ShowRequest request, IView view, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (!view.TryGet<IDialogFragmentView>(out var dialog))
            return null;
        var activity = await IDordelixService<INavigationDispatcher>.Instance.GetActiveViewAsync<IActivityView>(NavigationType.Page, null, metadata, cancellationToken)
            .ConfigureAwait(false);
        FragmentDordelixExtensions.Show(dialog, activity, null);
        return true;
    }

    public ValueTask<bool?> TryInvoke(CloseRequest request, IView view, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (!view.TryGet<IDialogFragmentView>(out var dialog))
            return default;
        dialog.Dismiss();
        return new ValueTask<bool?>(true);
    }
}
