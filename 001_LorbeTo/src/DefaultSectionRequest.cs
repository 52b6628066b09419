/*
 * A shared section request with no data and a Unit result that also serves as a section
 * presentation. The private constructor leaves Instance2 as its only instance.
 */
using System.Diagnostics.CodeAnalysis;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

[SuppressMessage("ReSharper", "CheckNamespace")]
[SuppressMessage("ReSharper", "ClassNeverInstantiated.Global")]
internal sealed class DefaultSectionRequest : ISectionApiRequest<DefaultSectionRequest, Unit>, ISectionPresentation
{
    public static readonly DefaultSectionRequest Instance2 = new DefaultSectionRequest();

    private DefaultSectionRequest()
    {
    }
}
