/*
 * Request asking the application for an IWeakReference to an item, with invoke-all, reverse-invoke
 * and validatable-response support.
 */
using System.Runtime.InteropServices;
using JetBrains.Annotations;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Common.Api;

[StructLayout(LayoutKind.Auto)]
public readonly struct WeakReferenceRequest
    : IApiRequest<IDordelixApplication, WeakReferenceRequest, IWeakReference>, ISupportInvokeAllApiRequest<WeakReferenceRequest>,
        ISupportReverseInvokeApiRequest<WeakReferenceRequest>, IValidatableResponseApiRequest<WeakReferenceRequest, IWeakReference>
{
    public readonly object Item;

    /// <summary>
    /// The item is stored without a null check, so Item may be null.
    /// </summary>
    public WeakReferenceRequest(object item)
    {
        Item = item;
    }
}
