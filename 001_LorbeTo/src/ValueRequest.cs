using VelvoTix.Api.Interfaces;

/// <summary>
/// A yes/no question to a wallet, answered by its default handler when no other does.
/// </summary>
internal sealed class ValueRequest : IBoolAsyncApiRequest<Wallet, ValueRequest>
{
}
