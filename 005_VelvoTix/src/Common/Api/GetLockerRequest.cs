/*
 * Request for an ILocker from a synchronizable provider of type T, with invoke-all, reverse-invoke
 * and validatable-response support.
 */
using System.Runtime.InteropServices;
using JetBrains.Annotations;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Common.Api;

[StructLayout(LayoutKind.Auto)]
public class GetLockerRequest<T> : IApiRequest<T, GetLockerRequest<T>, ILocker>, ISupportInvokeAllApiRequest<GetLockerRequest<T>>,
    ISupportReverseInvokeApiRequest<GetLockerRequest<T>>, IValidatableResponseApiRequest<GetLockerRequest<T>, ILocker>
    where T : class, IApiProvider<T>, ISynchronizable
{
    protected GetLockerRequest(bool active)
    {
        Active = active;
    }

    public bool Active { get; }

    /// <summary>
    /// Two shared instances cover both values of Active, so callers pick Instance or InstanceActive
    /// instead of allocating.
    /// </summary>
    public static readonly GetLockerRequest<T> Instance = new(false);
    public static readonly GetLockerRequest<T> InstanceActive = new(true);
}
