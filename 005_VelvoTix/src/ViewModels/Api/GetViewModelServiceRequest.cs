/*
 * Carries a service type and the view model it is for; ViewModelServiceProvider matches
 * ServiceType and hands ViewModel to the validator lookup.
 */
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.ViewModels.Interfaces;

namespace VelvoTix.ViewModels.Api;

public readonly struct GetViewModelServiceRequest :
    IApiRequest<IViewModelManager, GetViewModelServiceRequest, object?>,
    ICleanableResponseApiRequest<GetViewModelServiceRequest, object?>,
    IHasViewModel
{
    public Type ServiceType { get; }

    public object ViewModel { get; }
}
