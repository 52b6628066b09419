// Android's part once the app is started: it starts the launcher activity, starts the activities
// (each with its class's layout) and shows the dialogs and toasts the app asks for (kept by
// stubs/Android's HostRequests), makes the views of the layouts the app asks for, runs each activity's and
// dialog's lifecycle through the dispatcher the app handed over, closes a view when the app (or
// the user) closes it, switches the system's dark mode, and prints what it shows.
using _Microsoft.Android.Resource.Designer;
using Android.App;
using Android.Content.Res;
using Android.Views;
using VelvoTix.Android.Members;
using VelvoTix.Android.Native.Constants;
using VelvoTix.Android.Native.Interfaces;
using VelvoTix.Android.Native.Interfaces.Views;

namespace AndroidHost;

public sealed class Host
{
    private readonly TextWriter _log;
    private readonly List<StandInView> _shown = new();

    public Host(TextWriter log)
    {
        _log = log;
        HostRequests.ViewFactory = (_, layout) => layout switch
        {
            ResourceConstant.Layout.shell_popup => new StandInPopup(this, layout),
            ResourceConstant.Layout.shell_bottom_sheet => new StandInDialog(this, layout),
            _ => null
        };
        new Thread(Run) { IsBackground = true, Name = "Android host" }.Start();
    }

    /// <summary>
    /// Raised with each view once it is shown.
    /// </summary>
    public event Action<StandInView>? Shown;

    /// <summary>
    /// Raised with the text of each toast once it is shown.
    /// </summary>
    public event Action<string?>? ToastShown;

    public IReadOnlyList<StandInView> Views
    {
        get
        {
            lock (_shown)
                return _shown.ToArray();
        }
    }

    private static INativeLifecycleDispatcher Dispatcher => (INativeLifecycleDispatcher)HostRequests.LifecycleDispatcher!;

    /// <summary>
    /// Starts the launcher activity, whose layout is the app's main one.
    /// </summary>
    public StandInActivity Launch()
    {
        var activity = new StandInActivity(this, ResourceConstant.Layout.main);
        Show(activity);
        return activity;
    }

    /// <summary>
    /// Closes the view as the user would (back, a dismissed dialog): it goes through its lifecycle's
    /// end.
    /// </summary>
    public void Close(StandInView view)
    {
        lock (_shown)
        {
            if (!_shown.Remove(view))
                return;
        }

        Dispatcher.OnLifecycleChanged(view, NativeLifecycleState.Destroyed, null);
        _log.WriteLine($"host: closed {view}");
    }

    /// <summary>
    /// Switches the system's dark mode as the user does in the system settings (the night bits of
    /// the app's configuration), then brings the app back: each shown view is resumed again.
    /// </summary>
    public void SwitchNightMode(bool night)
    {
        Configuration.Current.UiMode = night ? UiMode.NightYes : UiMode.NightNo;
        _log.WriteLine($"host: night mode {(night ? "on" : "off")}");
        foreach (var view in Views)
            Dispatcher.OnLifecycleChanged(view, NativeLifecycleState.Resumed, null);
    }

    internal void CloseLater(StandInView view) => Task.Run(() => Close(view));

    internal void OnShown(StandInView view, string what)
    {
        lock (_shown)
            _shown.Add(view);
        _log.WriteLine($"host: shows {view} {what}");
        Shown?.Invoke(view);
    }

    private void Run()
    {
        foreach (var request in HostRequests.Pending.GetConsumingEnumerable())
        {
            try
            {
                if (request is ActivityStart start)
                {
                    var activity = new StandInActivity(this, start.Layout);
                    HostRequests.OnCreated(activity, start);
                    Show(activity);
                }
                else if (request is DialogShow dialog)
                    Show((StandInView)dialog.Dialog);
                else if (request is ToastShow toast)
                {
                    _log.WriteLine($"host: shows a {(toast.IsLong ? "long" : "short")} toast: {toast.Text}");
                    ToastShown?.Invoke(toast.Text);
                }
            }
            catch (Exception e)
            {
                _log.WriteLine($"host: {request} failed: {e}");
            }
        }
    }

    /// <summary>
    /// Creates the activity or dialog, sets the view its layout inflates into, and resumes it.
    /// </summary>
    private void Show(StandInView view)
    {
        Dispatcher.OnLifecycleChanged(view, NativeLifecycleState.Created, null);
        view.Content = new View(null);
        ((IBindViewCallback)HostRequests.BindViewCallback!).OnSetView(view, view.Content);
        Dispatcher.OnLifecycleChanged(view, NativeLifecycleState.Resumed, null);
        OnShown(view, $"with {view.Content.DataContext()?.GetType().Name ?? "no view model"}");
    }
}
