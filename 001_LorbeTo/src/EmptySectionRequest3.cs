using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class EmptySectionRequest3 : ISectionApiRequest<EmptySectionRequest3, Unit>
{
    public static readonly EmptySectionRequest3 Instance = new();

    #region Constructors and destructors

    private EmptySectionRequest3()
    {
    }

    #endregion
}
