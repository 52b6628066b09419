/// <summary>
/// What a Web3 request's workflow section gives back (SectionApiRequest, WorkflowSectionApiRequest).
/// </summary>
internal sealed class SectionResult
{
}
