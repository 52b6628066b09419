// Stands in for the Java half of the framework's Android library (com.dordelix.mvvm) where the app
// asks Android to do something. Without a JVM nothing is done here: DordelixUtils.initialize keeps
// the bind-view callback and lifecycle dispatcher the app hands over, startActivity and
// FragmentDordelixExtensions.show are kept in Pending (the activity to start with its class's
// layout, the dialog to show) for the host (stubs/AndroidHost) to do, getRequestId answers the
// request id an activity was started with, tryGetClassByLayoutId answers one activity class per
// layout, ViewDordelixExtensions.getView asks the host's ViewFactory for the view of a layout,
// DordelixUtils.appVersion answers the app package's version name (1.0) and counts the asks
// (AppVersionAsked), the app library's CoreUtils.isInDarkMode() answers whether the night bits of
// the app's configuration (Configuration.Current) say night, the app's CoreUtils.showToast is
// kept in Pending (the toast's text and length) for the host to show, and the app's
// PusherUtils.openChannel opens a realtime channel (Com.Pusher.PusherChannel).
using System.Collections.Concurrent;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    public static class HostRequests
    {
        const string Views = "com/dordelix/mvvm/views/";
        static readonly ConcurrentDictionary<IntPtr, int> requestIds = new ();
        static readonly ConcurrentDictionary<int, Java.Lang.Class> activityClasses = new ();
        static readonly Java.Lang.String appVersion = new ("1.0");
        static int appVersionAsked;

        public static IJavaObject? BindViewCallback { get; private set; }

        public static IJavaObject? LifecycleDispatcher { get; private set; }

        // The activities to start (ActivityStart), the dialogs (DialogShow) and toasts (ToastShow) to show, in order.
        public static BlockingCollection<object> Pending { get; } = new ();

        public static Func<IJavaObject?, int, IJavaObject?>? ViewFactory { get; set; }

        public static int AppVersionAsked => appVersionAsked;

        // The host created the activity for a start.
        public static void OnCreated (IJavaObject activity, ActivityStart start) => requestIds [activity.Handle] = start.RequestId;

        internal static unsafe object? Invoke (string type, string encodedMember, JniArgumentValue* args)
        {
            var dot = encodedMember.IndexOf ('.');
            switch (type + "." + (dot < 0 ? encodedMember : encodedMember.Substring (0, dot))) {
                case "com/dordelix/mvvm/DordelixUtils.initialize":
                    BindViewCallback = Peer (args [0]);
                    LifecycleDispatcher = Peer (args [1]);
                    return null;
                case "com/dordelix/mvvm/DordelixUtils.appVersion":
                    Interlocked.Increment (ref appVersionAsked);
                    return appVersion;
                case "com/selnerex/wallet/external/CoreUtils.isInDarkMode" when encodedMember == "isInDarkMode.()Z":
                    return (Content.Res.Configuration.Current.UiMode & Content.Res.UiMode.NightMask) == Content.Res.UiMode.NightYes;
                case Views + "ActivityDordelixExtensions.startActivity":
                    var activityClass = Peer (args [1]);
                    Pending.Add (new ActivityStart (args [2].Int32, activityClasses.FirstOrDefault (c => c.Value == activityClass).Key));
                    return true;
                case Views + "ActivityDordelixExtensions.getRequestId":
                    return requestIds.TryGetValue (args [0].Reference, out var requestId) ? requestId : 0;
                case Views + "FragmentDordelixExtensions.show":
                    Pending.Add (new DialogShow (Peer (args [0])!, Peer (args [1])));
                    return null;
                case Views + "ViewDordelixExtensions.tryGetClassByLayoutId":
                    return activityClasses.GetOrAdd (args [0].Int32, _ => new Java.Lang.Class (Java.Lang.Object.NewStandInHandle (), JniHandleOwnership.DoNotTransfer));
                case "com/selnerex/wallet/external/CoreUtils.showToast":
                    Pending.Add (new ToastShow (JNIEnv.GetString (args [0].Reference, JniHandleOwnership.DoNotTransfer), args [1].Boolean));
                    return null;
                case Views + "ViewDordelixExtensions.getView":
                    return ViewFactory?.Invoke (Peer (args [0]), args [1].Int32);
                case "com/selnerex/wallet/pusher/PusherUtils.openChannel":
                    return Com.Pusher.PusherChannel.Open (Text (args [0]), Text (args [1]), Text (args [2]), Text (args [3]), Peer (args [4]));
                default:
                    return null;
            }
        }

        static IJavaObject? Peer (JniArgumentValue value) => Java.Lang.Object.GetObject<IJavaObject> (value.Reference, JniHandleOwnership.DoNotTransfer);

        static string? Text (JniArgumentValue value) => JNIEnv.GetString (value.Reference, JniHandleOwnership.DoNotTransfer);
    }

    // Layout: the layout of the started activity's class.
    public sealed record ActivityStart (int RequestId, int Layout);

    public sealed record DialogShow (IJavaObject Dialog, IJavaObject? Activity);

    public sealed record ToastShow (string? Text, bool IsLong);
}
