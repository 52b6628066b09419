/*
 * Stateless section request with a private constructor, used through its one shared instance.
 */
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class EmptySectionRequest : ISectionApiRequest<EmptySectionRequest, Unit>
{
    public static readonly EmptySectionRequest Instance = new();

    private EmptySectionRequest()
    {
    }
}
