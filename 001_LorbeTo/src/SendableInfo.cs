/// <summary>
/// What a model can send: the sendable data of send, stake and unstake models.
/// </summary>
internal sealed class SendableInfo
{
}
