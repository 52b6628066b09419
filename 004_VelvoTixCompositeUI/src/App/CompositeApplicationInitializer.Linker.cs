using VelvoTix.Common.Interfaces;

namespace VelvoTix.CompositeUI.App;

public sealed partial class CompositeApplicationInitializer
{
    Type IHasDynamicCodeLinkerInfo.LinkerType => typeof(CompositeApplicationInitializer);

    void IHasDynamicCodeLinkerInfo.Include()
    {
    }
}
