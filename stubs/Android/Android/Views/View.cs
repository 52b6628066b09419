// Stands in for the Android host: android.view.View, with no drawing and no layout; the state it
// holds is kept on the managed side.
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    [Register ("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        public View (Context? context)
        {
            Context = context;
        }

        protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public Context? Context { get; }

        // The group that holds the view: set by ViewGroup.AddView, cleared by RemoveView.
        public IViewParent? Parent { get; internal set; }

        public event EventHandler? Click;

        // A tap, as Android delivers it to the view.
        public bool PerformClick ()
        {
            Click?.Invoke (this, EventArgs.Empty);
            return Click != null;
        }

        public ViewStates Visibility { get; set; }

        public bool Enabled { get; set; } = true;

        // Whether the view has the focus: set here as requestFocus/clearFocus would.
        public bool IsFocused { get; set; }
    }
}
