/// <summary>
/// The app's Resource: as in every Android app, it derives from the resource designer class, so
/// `Resource.Layout.x`, `Resource.Drawable.x`… keep resolving to the designer's ids, while the
/// app's own code names it as the secure buffer it hands around in Disposable&lt;Resource&gt;
/// (credentials, keys); the buffer members join this partial class where their callers build.
/// </summary>
internal sealed partial class Resource : _Microsoft.Android.Resource.Designer.Resource, IDisposable
{
    /// <summary>
    /// Releases the buffer; it holds no contents until its buffer members join.
    /// </summary>
    public void Dispose()
    {
    }
}
