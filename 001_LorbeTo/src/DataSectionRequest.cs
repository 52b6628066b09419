/*
 * Section request pairing required data with an optional network and token list. The network
 * defaults to null and the tokens to the list type's default, and none of the three can change
 * after construction.
 */
using VelvoTix;
using VelvoTix.Collections;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class DataSectionRequest : ISectionApiRequest<DataSectionRequest, PooledReadOnlyList<Address>>
{
    public DataSectionRequest(object data, Network2? network = null, PooledReadOnlyList<Address> tokens = default)
    {
        Should.NotBeNull(data, nameof(data));
        Data = data;
        Network = network;
        Tokens = tokens;
    }

    public object Data
    {
        get;
    }

    public PooledReadOnlyList<Address> Tokens
    {
        get;
    }

    public Network2? Network
    {
        get;
    }
}
