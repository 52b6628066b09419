/// <summary>
/// A record that a browser session creates for a request and a binding target hands out as Disposable&lt;Record&gt;;
/// disposing it ends it.
/// </summary>
internal abstract class Record : System.IDisposable
{
    public abstract void Dispose();
}
