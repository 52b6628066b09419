using VelvoTix.Api;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Views;

/// <summary>
/// A platform view joined to the view model it shows, made by the view manager; its presenters and
/// handlers are its components.
/// </summary>
public sealed class DordelixView : ApiProviderBase<IView>, IView
{
    public DordelixView(object target, object viewModel)
    {
        Should.NotBeNull(target, nameof(target));
        Should.NotBeNull(viewModel, nameof(viewModel));
        Target = target;
        ViewModel = viewModel;
    }

    public object Target { get; }

    public object ViewModel { get; }

    public override string ToString() => $"{Target.GetType().Name} of {ViewModel.GetType().Name}";
}
