using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// The section of the password-change workflow that the password-change section request opens.
/// </summary>
internal sealed class WorkflowSectionRequest4 : ISectionApiRequest<WorkflowSectionRequest4, bool>
{
}
