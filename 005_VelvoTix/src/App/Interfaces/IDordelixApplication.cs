using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.App.Interfaces;

/// <summary>
/// The application: the owner of the application-wide components, and a service of its own.
/// </summary>
public interface IDordelixApplication : IApiProvider<IDordelixApplication>, IComponentOwner<IDordelixApplication>, IDordelixService<IDordelixApplication>,
    IMetadataOwner<ICompositeMetadataContext>
{
}
