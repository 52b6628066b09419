/// <summary>
/// Marks a kind of the app's requests; the requests themselves hold what their handlers read.
/// </summary>
internal interface PoolRequestBase
{
}
