using VelvoTix.Common;

namespace VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Section request that gives no result.
/// </summary>
public interface IVoidSectionApiRequest<TRequest> : ISectionApiRequest<TRequest, Unit> where TRequest : class, IVoidSectionApiRequest<TRequest>
{
}
