using VelvoTix.Android.Members;
using VelvoTix.Android.Native.Interfaces.Views;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Android.Native;

/// <summary>
/// How the Java inflater hands the framework its views: each inflated view gets the bindings its
/// layout gives it (the accessor's "bind" attribute of the view being inflated), and the content
/// view set on an activity or fragment gets the view model of that owner's view as data context.
/// </summary>
public sealed class BindViewCallback : Java.Lang.Object, IBindViewCallback
{
    private IViewAttributeAccessor? _accessor;

    public void SetViewAccessor(IViewAttributeAccessor accessor) => _accessor = accessor;

    public void Bind(Java.Lang.Object? view)
    {
        var bind = _accessor?.Bind;
        if (view != null && !string.IsNullOrEmpty(bind))
            IDordelixService<IBindingManager>.Instance.BuildBindings(view, bind.AsMemory()).Dispose();
    }

    public void OnSetView(Java.Lang.Object? owner, Java.Lang.Object? view)
    {
        using var views = IDordelixService<IViewManager>.Instance.GetViewsByView(owner);
        if (view != null && views.Count != 0)
            view.SetDataContext(views[0].ViewModel);
    }
}
