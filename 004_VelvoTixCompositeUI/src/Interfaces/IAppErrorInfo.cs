/*
 * Describes an application error that owns metadata and can be retried or canceled; as an IWrapper
 * it returns itself as its target.
 */
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces;

public interface IAppErrorInfo : IMetadataOwner<IMetadataContext>, IWrapper<IAppErrorInfo>
{
    bool IsFatal { get; }

    object Source { get; }

    object? HandlerSource { get; }

    string ActionId { get; }

    Exception Exception { get; }

    ValueTask<bool?> RetryAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken);

    void OnCanceled(IReadOnlyMetadataContext metadata);

    IAppErrorInfo IWrapper<IAppErrorInfo>.Target => this;
}
