/*
 * A tab section request with a string id. Its default GetSectionsRequest builds a
 * GetTabContentSectionsRequest that carries the parent shell, the content shell and this request
 * cast to TRequest.
 */
using VelvoTix.CompositeUI.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces;

public interface ITabSectionApiRequest<TRequest> : ITabSectionApiRequest, IHasId<string> where TRequest : class, ITabSectionApiRequest<TRequest>
{
    GetSectionsRequestBase ITabSectionApiRequest.GetSectionsRequest(ISectionShell parentShell, ISectionShell contentShell, IReadOnlyMetadataContext? metadata) => new GetTabContentSectionsRequest<TRequest>(parentShell, contentShell, (TRequest) this);
}
