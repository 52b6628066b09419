/*
 * Parameterless section request with one shared instance, resolving to Unit.
 */
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class UnitApiRequest : ISectionApiRequest<UnitApiRequest, Unit>
{
    public static readonly UnitApiRequest Instance = new();

    private UnitApiRequest()
    {
    }
}
