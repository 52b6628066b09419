using System.Diagnostics.CodeAnalysis;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Views;

/// <summary>
/// A view as a request carries it: the platform object or its IView wrapper.
/// </summary>
public readonly struct RawViewInfo
{
    public RawViewInfo(object view)
    {
        Should.NotBeNull(view, nameof(view));
        View = view;
    }

    public object View { get; }

    public static RawViewInfo? Get(object? view) => view == null ? null : new RawViewInfo(view);

    /// <summary>
    /// The view as T: the object itself, or the platform object of an IView wrapper.
    /// </summary>
    public bool TryGet<T>([NotNullWhen(true)] out T? view) where T : class
    {
        view = View as T ?? (View as IView)?.Target as T;
        return view != null;
    }

    public bool Is<T>() where T : class => TryGet<T>(out _);

    public override string ToString() => View.ToString() ?? "";
}
