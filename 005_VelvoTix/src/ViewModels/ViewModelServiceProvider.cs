using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Busy;
using VelvoTix.Busy.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Validation.Interfaces;
using VelvoTix.ViewModels.Api;
using VelvoTix.ViewModels.Interfaces;

namespace VelvoTix.ViewModels;

/// <summary>
/// Answers view model service requests by exact Type equality on ServiceType.
/// </summary>
public sealed class ViewModelServiceProvider
    : IApiHandlerComponent<IViewModelManager, GetViewModelServiceRequest, object>
{
    #region Implementation of interfaces

    public object? TryInvoke(GetViewModelServiceRequest request, IViewModelManager manager, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // IBusyManager gets the result of BusyManager.CreateDefault() on each call.
        if (request.ServiceType == typeof(IBusyManager))
            return BusyManager.CreateDefault();
        if (request.ServiceType == typeof(IValidator))
            return IDordelixService<IDordelixApplication>.Instance.GetValidator(request.ViewModel, metadata, cancellationToken);
        // Any other service type, including derived or related interfaces, yields null.
        return null;
    }

    #endregion
}
