/*
 * Section-stream request for a tab's content, carrying the tab section separately from the shell
 * that owns the cache and scope.
 */
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Api;

public class GetTabContentSectionsRequest<TRequest> : GetSectionsRequestBase<GetTabContentSectionsRequest<TRequest>, TRequest>
    where TRequest : class, ITabSectionApiRequest
{
    public GetTabContentSectionsRequest(ISectionShell tabSection, ISectionShell shell, TRequest requestRaw) : base(shell, requestRaw)
    {
        TabSection = tabSection;
    }

    public ISectionShell TabSection { get; }
}
