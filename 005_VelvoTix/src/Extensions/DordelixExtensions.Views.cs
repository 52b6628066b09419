using VelvoTix.Views.Interfaces;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    /// <summary>
    /// True when a component of the view presents it.
    /// </summary>
    public static bool HasPresenter(this IView view) => view.GetComponentOptional<IViewPresenter>() != null;
}
