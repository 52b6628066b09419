/// <summary>
/// A session that a binding target opens and hands out as Disposable&lt;ISessionBase&gt;; a browser session is one.
/// </summary>
internal interface ISessionBase : System.IDisposable
{
}
