/*
 * Stateless void request for a provider of type T. Only subclasses can construct it, so the static
 * Instance is reused.
 */
using System.Runtime.InteropServices;
using JetBrains.Annotations;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Common.Api;

[StructLayout(LayoutKind.Auto)]
public class OnDisposingRequest<T> : IVoidApiRequest<T, OnDisposingRequest<T>> where T : class, IApiProvider<T>
{
    protected OnDisposingRequest()
    {
    }

    public static readonly OnDisposingRequest<T> Instance = new();
}
