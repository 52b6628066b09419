using VelvoTix.Common.Api;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.ViewModels.Enums;
using VelvoTix.ViewModels.Interfaces;

namespace VelvoTix.Extensions;

public static class ViewModelExtensions
{
    /// <summary>
    /// Tells the view-model manager's components that the view model reached the state.
    /// </summary>
    public static void OnLifecycleChanged(this IViewModelManager viewModelManager, object viewModel, ViewModelLifecycleState state, IReadOnlyMetadataContext? metadata = null) =>
        viewModelManager.TryInvoke(new OnLifecycleChangedRequest<IViewModelManager, ViewModelLifecycleState, object>(viewModel, state, null), metadata);
}
