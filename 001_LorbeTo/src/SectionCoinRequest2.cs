/*
 * Carries one non-null Coin as the payload of a section API request whose result is Unit.
 */
using VelvoTix;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;

internal sealed class SectionCoinRequest2 : ISectionApiRequest<SectionCoinRequest2, Unit>
{
    public SectionCoinRequest2(Coin coin)
    {
        Should.NotBeNull(coin);
        Value = coin;
    }

    public Coin Value { get; }
}
