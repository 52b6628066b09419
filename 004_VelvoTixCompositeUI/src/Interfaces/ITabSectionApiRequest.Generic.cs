/*
 * Request identified by a string id that builds a sections request from an old and a new section
 * shell.
 */
using VelvoTix.CompositeUI.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface ITabSectionApiRequest : IHasId<string>
    {
        GetSectionsRequestBase GetSectionsRequest(ISectionShell oldShell, ISectionShell newShell, IReadOnlyMetadataContext metadata);
    }
}
