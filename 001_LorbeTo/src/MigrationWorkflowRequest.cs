using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// The migration workflow of the addresses whose assets await migration, with what each holds;
/// OpenConditionSectionRequest opens it once the user confirmed. Its result is whether the
/// migration was done.
/// </summary>
internal sealed class MigrationWorkflowRequest : ISectionApiRequest<MigrationWorkflowRequest, bool>
{
    public MigrationWorkflowRequest(IReadOnlyDictionary<Address, MigrationEntry> handlers) => Handlers = handlers;

    public IReadOnlyDictionary<Address, MigrationEntry> Handlers { get; }
}
