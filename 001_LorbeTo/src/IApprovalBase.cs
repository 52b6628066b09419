/// <summary>
/// The base of the approval models.
/// </summary>
internal interface IApprovalBase
{
}
