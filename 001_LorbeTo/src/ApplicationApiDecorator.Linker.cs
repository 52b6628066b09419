using VelvoTix.Common.Interfaces;

internal sealed partial class ApplicationApiDecorator
{
    Type IHasDynamicCodeLinkerInfo.LinkerType => typeof(ApplicationApiDecorator);

    void IHasDynamicCodeLinkerInfo.Include()
    {
    }
}
