/// <summary>
/// What an IAsyncResolver answers for the handler kinds it is asked about.
/// </summary>
internal sealed class ResolvedAddress
{
}
