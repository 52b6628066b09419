/*
 * Validator contract that combines disposal, API, component and lazy metadata ownership; its
 * default interface members make every validator its own required and optional service by
 * returning this.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;
namespace VelvoTix.Validation.Interfaces
{
    public interface IValidator : IDisposable, IApiProvider<IValidator>, IComponentOwner<IValidator>, ILazyMetadataOwner<ICompositeMetadataContext>, IHasService<IValidator>, IHasOptionalService<IValidator>
    {
        IValidator IHasService<IValidator>.Service => this;

        IValidator? IHasOptionalService<IValidator>.ServiceOptional => this;
    }
}
