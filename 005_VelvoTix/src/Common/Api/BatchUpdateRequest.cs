/*
 * Stateless action-token request for a provider of type T. The protected constructor leaves the
 * static Instance as the only object outside subclasses.
 */
using System.Runtime.InteropServices;
using JetBrains.Annotations;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Common.Api;

[StructLayout(LayoutKind.Auto)]
public class BatchUpdateRequest<T> : IActionTokenApiRequest<T, BatchUpdateRequest<T>> where T : class, IApiProvider<T>
{
    protected BatchUpdateRequest()
    {
    }

    public static readonly BatchUpdateRequest<T> Instance = new();
}
