/*
 * Section request that carries a required SectionMediator and returns Unit as its result.
 */
using VelvoTix;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class MediatorSectionRequest : ISectionApiRequest<MediatorSectionRequest, Unit>
{
    public MediatorSectionRequest(SectionMediator mediator)
    {
        Should.NotBeNull(mediator, nameof(mediator));
        Mediator = mediator;
    }

    public SectionMediator Mediator { get; }
}
