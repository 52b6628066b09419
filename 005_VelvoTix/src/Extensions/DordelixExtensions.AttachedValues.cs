using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    /// <summary>
    /// The values attached to item: kept by a component of the application that answers for it, or
    /// else by the default storage.
    /// </summary>
    public static AttachedValueStorage AttachedValues(this object item, IReadOnlyMetadataContext? metadata = null)
    {
        Should.NotBeNull(item, nameof(item));
        var response = IDordelixService<IDordelixApplication>.Optional
                                                             .TryInvoke<IDordelixApplication, AttachedValueStorageRequest, AttachedValueStorageResponse>(
                                                                 new AttachedValueStorageRequest(item), metadata);
        return response.IsInitialized ? response.GetStorage() : AttachedValueStorageManager.Instance.GetStorage(item);
    }
}
