/*
 * Defines workflow steps as string-valued enum values with a priority. Equality through
 * IWorkflowStepInfo holds only for another WorkflowStep that the base comparison finds equal.
 */
using System.Diagnostics;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Enums;

namespace VelvoTix.CompositeUI.Enums
{
    [DebuggerDisplay("{" + nameof(Value) + "}")]
    public class WorkflowStep(string value, int priority, string? name = null, bool register = true)
        : EnumBase<WorkflowStep, string>(value, name, register), IWorkflowStepInfo
    {
        public int Priority => priority;

        bool IEquatable<IWorkflowStepInfo>.Equals(IWorkflowStepInfo? other) => other is WorkflowStep step && Equals(step);
    }
}
