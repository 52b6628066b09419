using System.Diagnostics.CodeAnalysis;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    /// <summary>
    /// True when a component of the view presents it.
    /// </summary>
    public static bool HasPresenter(this IView view) => view.GetComponentOptional<IViewPresenter>() != null;

    /// <summary>
    /// True when the view's platform object is a T.
    /// </summary>
    public static bool TryGet<T>(this IView view, [NotNullWhen(true)] out T? target) where T : class
    {
        target = view.Target as T;
        return target != null;
    }
}
