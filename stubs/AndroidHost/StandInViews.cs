// The views the host makes in Android's place: an activity, a dialog fragment (the bottom sheet)
// and a popup. Nothing is drawn; each tells the host what the app asks of it.
using _Microsoft.Android.Resource.Designer;
using Android.Content;
using LorbeTo.Native.Interfaces;
using VelvoTix.Android.Native.Interfaces.Views;

namespace AndroidHost;

public abstract class StandInView(Host host, int layout) : Java.Lang.Object
{
    protected Host Host { get; } = host;

    public int ViewId { get; } = layout;

    public Context? Context => null;

    public Java.Lang.Object? State { get; set; }

    // The view the layout inflates into, as the host sets it on the view.
    public Android.Views.View? Content { get; set; }

    public override string ToString() =>
        $"{GetType().Name[7..].ToLowerInvariant()} ({typeof(ResourceConstant.Layout).GetFields().FirstOrDefault(f => Equals(f.GetValue(null), ViewId))?.Name ?? "no layout"})";
}

public sealed class StandInActivity(Host host, int layout) : StandInView(host, layout), IActivityView
{
    public Java.Lang.Object? Activity => this;

    public Intent? Intent => null;

    public bool IsDestroyed { get; set; }

    public bool IsFinishing { get; private set; }

    public void Finish()
    {
        IsFinishing = true;
        Host.CloseLater(this);
    }

    public void SetContentView(int layoutResID)
    {
    }
}

public sealed class StandInDialog(Host host, int layout) : StandInView(host, layout), IDialogFragmentView
{
    public bool Cancelable { get; set; } = true;

    public Java.Lang.Object? Fragment => this;

    public void Dismiss() => Host.CloseLater(this);

    public void DismissAllowingStateLoss() => Dismiss();

    public void SetViewResourceId(int viewResourceId)
    {
    }
}

public sealed class StandInPopup(Host host, int layout) : StandInView(host, layout), IPopupView
{
    public Java.Lang.Object? Anchor { get; private set; }

    public void Show(Java.Lang.Object anchor, bool isDropDown, bool isFullWidth, int topOffset, int background, bool isDirectColor)
    {
        Anchor = anchor;
        Host.OnShown(this, $"anchored to {anchor}");
    }

    public void Close() => Host.CloseLater(this);
}
