/*
 * Holds one nullable composite metadata field and hands it out by reference through the explicit
 * ICompositeMetadataOwner.MetadataRaw, so interface code can read or replace the field in place.
 */
using VelvoTix.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Validation;
using VelvoTix.Validation.Interfaces;

namespace VelvoTix.Validation
{
    public sealed class CompositeValidator : DisposableApiProviderBase<IValidator>, IValidator, ICompositeMetadataOwner
    {
        #region Fields and properties

        private ICompositeMetadataContext? _metadata;

        ref ICompositeMetadataContext? ICompositeMetadataOwner.MetadataRaw => ref _metadata;

        #endregion
    }
}
