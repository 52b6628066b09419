/// <summary>
/// The source a result query reads a TResult from.
/// </summary>
internal sealed class ResultSource<TResult>
{
}
