/*
 * Stateless void request for a synchronizable provider of type T. It is exposed through one shared
 * static Instance because the constructor is protected.
 */
using System.Runtime.InteropServices;
using JetBrains.Annotations;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Common.Api;

[StructLayout(LayoutKind.Auto)]
public class OnUnlockedRequest<T> : IVoidApiRequest<T, OnUnlockedRequest<T>> where T : class, IApiProvider<T>, ISynchronizable
{
    protected OnUnlockedRequest()
    {
    }

    public static readonly OnUnlockedRequest<T> Instance = new();
}
