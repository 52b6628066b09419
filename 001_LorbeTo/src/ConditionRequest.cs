using VelvoTix.Api.Interfaces;

/// <summary>
/// A yes/no question to a wallet that DefaultApiHandlerComponent takes part in; no file says more
/// of it, so the default handler declines it.
/// </summary>
internal sealed class ConditionRequest : IBoolAsyncApiRequest<Wallet, ConditionRequest>
{
}
