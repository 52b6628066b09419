/*
 * A stateless section request with a Unit result; the constructor is private, so only Instance2
 * exists.
 */
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class UnitApiRequest2 : ISectionApiRequest<UnitApiRequest2, Unit>
{
    #region Fields

    public static readonly UnitApiRequest2 Instance2 = new();

    #endregion

    #region Constructors

    private UnitApiRequest2()
    {
    }

    #endregion
}
