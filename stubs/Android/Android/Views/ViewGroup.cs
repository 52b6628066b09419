// Stands in for the Android host: android.view.ViewGroup, a view that holds others; adding a view
// makes the group its parent and removing it clears that, with no layout or drawing.
using Android.Content;

namespace Android.Views
{
    public class ViewGroup : View, IViewParent
    {
        public ViewGroup (Context? context) : base (context)
        {
        }

        public void AddView (View child)
        {
            if (child.Parent != null)
                throw new InvalidOperationException ("The specified child already has a parent.");
            child.Parent = this;
        }

        public void RemoveView (View view)
        {
            if (view.Parent == this)
                view.Parent = null;
        }
    }
}
