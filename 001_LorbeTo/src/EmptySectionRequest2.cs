/*
 * Stateless section request with a Unit result; the private constructor and static initializer
 * make Instance the only object.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class EmptySectionRequest2 : ISectionApiRequest<EmptySectionRequest2, Unit>, IApiRequestBase, IAsyncApiRequestBase
{
    public static readonly EmptySectionRequest2 Instance;

    private EmptySectionRequest2()
    {
    }

    static EmptySectionRequest2() => Instance = new EmptySectionRequest2();
}
