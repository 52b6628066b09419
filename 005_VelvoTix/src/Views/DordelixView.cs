using VelvoTix.Api;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Views;

/// <summary>
/// A platform view joined to the view model it shows, made by the view manager for a mapping; its
/// presenters and handlers are its components.
/// </summary>
public sealed class DordelixView : ApiProviderBase<IView>, IView
{
    public DordelixView(IViewMapping mapping, object target, object viewModel)
    {
        Should.NotBeNull(mapping, nameof(mapping));
        Should.NotBeNull(target, nameof(target));
        Should.NotBeNull(viewModel, nameof(viewModel));
        Mapping = mapping;
        Target = target;
        ViewModel = viewModel;
    }

    public IViewMapping Mapping { get; }

    public object Target { get; }

    public object ViewModel { get; }

    public override string ToString() => $"{Target.GetType().Name} of {ViewModel.GetType().Name}";
}
