using VelvoTix.Components.Interfaces;

namespace VelvoTix.Views.Interfaces;

/// <summary>
/// Marks the component of a view that shows and closes it.
/// </summary>
public interface IViewPresenter : IComponent<IView>
{
}
