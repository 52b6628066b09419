/*
 * Carries a view model and the state context to preserve it into, both required non-null and kept
 * in private readonly fields.
 */
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.ViewModels.Interfaces;

namespace VelvoTix.ViewModels.Api;

public readonly struct PreserveViewModelRequest : IBoolApiRequest<IViewModelManager, PreserveViewModelRequest>, IHasViewModel, IHasViewModelType
{
    private readonly object _viewModel;
    private readonly IMetadataContext _state;

    public PreserveViewModelRequest(object viewModel, IMetadataContext state)
    {
        Should.NotBeNull(viewModel, nameof(viewModel));
        Should.NotBeNull(state, nameof(state));
        _viewModel = viewModel;
        _state = state;
    }
}
