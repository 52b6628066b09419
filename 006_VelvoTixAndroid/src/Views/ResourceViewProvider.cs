using VelvoTix.Android.Native.Interfaces.Views;
using VelvoTix.Android.Native.Views;
using VelvoTix.Api.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Views.Api;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Android.Views;

/// <summary>
/// Makes the platform view of a layout mapping that is no activity (a dialog fragment, a popup):
/// the Java side makes the view of the layout in the current activity.
/// </summary>
public sealed class ResourceViewProvider : IApiHandlerComponent<IViewManager, InitializeViewRequest, ValueTask<IView?>>
{
    public ValueTask<IView?> TryInvoke(InitializeViewRequest request, IViewManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request.View != null || request.Mapping is not ResourceViewMapping mapping || typeof(IActivityView).IsAssignableFrom(mapping.ViewType))
            return default;
        var view = ViewDordelixExtensions.GetView(ActivityDordelixExtensions.CurrentActivity!, mapping.ResourceId, true, mapping.Metadata!);
        if (view == null || !mapping.ViewType.IsInstanceOfType(view))
            return default;
        return owner.TryInvoke<IViewManager, InitializeViewRequest, ValueTask<IView?>>(new InitializeViewRequest(mapping, view, request.ViewModel), metadata, cancellationToken);
    }
}
