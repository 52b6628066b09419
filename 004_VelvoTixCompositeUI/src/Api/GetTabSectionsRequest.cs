/*
 * Tab sections request that hands shell and request to GetSectionsRequestBase, naming itself as
 * the first type argument.
 */
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Api;

public class GetTabSectionsRequest<TRequest>(ISectionShell shell, TRequest request) :
    GetSectionsRequestBase<GetTabSectionsRequest<TRequest>, TRequest>(shell, request)
    where TRequest : class, ISectionApiRequest;
