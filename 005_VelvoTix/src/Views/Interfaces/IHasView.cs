using VelvoTix.Views;

namespace VelvoTix.Views.Interfaces;

public interface IHasView
{
    RawViewInfo? View { get; }
}
