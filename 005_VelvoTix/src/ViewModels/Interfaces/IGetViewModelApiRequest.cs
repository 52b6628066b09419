using VelvoTix.Api.Interfaces;

namespace VelvoTix.ViewModels.Interfaces;

/// <summary>
/// A request that asks the view-model manager for a view model.
/// </summary>
public interface IGetViewModelApiRequest<TRequest, TResult> : IApiRequest<IViewModelManager, TRequest, TResult>
    where TRequest : IGetViewModelApiRequest<TRequest, TResult>
{
}
