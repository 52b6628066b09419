using VelvoTix.Common;

namespace VelvoTix.Api.Interfaces;

/// <summary>
/// A handler of a notification, answered with Unit.
/// </summary>
public interface IApiHandlerComponent<T, TRequest> : IApiHandlerComponent<T, TRequest, Unit> where T : class, IApiProvider<T>
{
}
