using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;

/// <summary>
/// Asks the application for the themes the user can pick: the system-derived one first, then the
/// fixed ones (ThemeComponent answers it).
/// </summary>
internal sealed class GetRootDecorOverridesRequest : IApiRequestBase<IDordelixApplication, GetRootDecorOverridesRequest, ValueTask<PooledReadOnlyList<IDecorable<SectionOwner>>>>
{
    public static readonly GetRootDecorOverridesRequest Instance = new();

    private GetRootDecorOverridesRequest()
    {
    }
}
