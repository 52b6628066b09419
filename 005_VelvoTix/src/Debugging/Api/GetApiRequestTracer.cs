using VelvoTix.Api.Interfaces;
using VelvoTix.Debugging.Interfaces;

namespace VelvoTix.Debugging.Api;

public readonly struct GetApiRequestTracer<T> : IApiRequest<T, GetApiRequestTracer<T>, IDebugApiRequestTracer?> where T : class, IApiProvider<T>
{
}
