/*
 * Request for the attached value storage of one object, sent to an IDordelixApplication and
 * answered with an AttachedValueStorageResponse. It also takes the invoke-all, reverse-invoke and
 * validatable-response request interfaces.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using JetBrains.Annotations;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Common.Api;

[StructLayout(LayoutKind.Auto)]
public readonly struct AttachedValueStorageRequest
    : IApiRequest<IDordelixApplication, AttachedValueStorageRequest, AttachedValueStorageResponse>, ISupportInvokeAllApiRequest<AttachedValueStorageRequest>,
        ISupportReverseInvokeApiRequest<AttachedValueStorageRequest>, IValidatableResponseApiRequest<AttachedValueStorageRequest, AttachedValueStorageResponse>
{
    [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.PublicMethods)]
    public readonly object Item;

    /// <summary>
    /// The item passes Should.NotBeNull before it is stored. A default instance skips this
    /// constructor, so its Item stays null.
    /// </summary>
    public AttachedValueStorageRequest([DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.PublicMethods)] object item)
    {
        Should.NotBeNull(item, nameof(item));
        Item = item;
    }
}
