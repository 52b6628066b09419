using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Components.Interfaces;

namespace VelvoTix.Metadata.Interfaces;

/// <summary>
/// A metadata context whose storage and reads are done by its components, through requests.
/// </summary>
public interface ICompositeMetadataContext : IMetadataContext, IApiProvider<ICompositeMetadataContext>, IComponentOwner<ICompositeMetadataContext>
{
    bool IsReadOnly { get; }

    ActionToken BatchUpdate();
}
