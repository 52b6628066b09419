/*
 * Section request that carries a single integer count, read back through GetCount.
 */
using VelvoTix.CompositeUI.Interfaces;

internal sealed class CountSectionRequest : ISectionApiRequest<CountSectionRequest, bool>
{
    private readonly int _count;

    public CountSectionRequest(int count)
    {
        _count = count;
    }

    public int GetCount() => _count;
}
