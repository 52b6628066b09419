namespace VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// A step of a workflow; steps are ordered by descending priority, and the id keys each step's cached sections.
/// </summary>
public interface IWorkflowStepInfo : IEquatable<IWorkflowStepInfo>
{
    string Value { get; }

    int Priority { get; }

    string Id => Value;
}
